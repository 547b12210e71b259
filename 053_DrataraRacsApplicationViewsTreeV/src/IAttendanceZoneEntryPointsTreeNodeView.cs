/*
 * Root tree node view that is a command source and exposes its own events handler for get and set.
 */
#region Using Directives

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAttendanceZoneEntryPointsTreeNodeView : IRootTreeNodeView, ICommandSource
    {
        IAttendanceZoneEntryPointsTreeNodeViewEvents EventsHandler { get; set; }
    }
}
