/*
 * Root tree node view that is a command source, exposing its events handler for reading and
 * assignment.
 */
#region Using Directives

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAlarmZoneInputsTreeNodeView : IRootTreeNodeView, ICommandSource
    {
        IAlarmZoneInputsTreeNodeViewEvents EventsHandler { get; set; }
    }
}
