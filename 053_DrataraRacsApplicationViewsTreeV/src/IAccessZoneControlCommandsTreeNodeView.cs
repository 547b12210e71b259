/*
 * Root tree node view with command source behaviour and a settable events handler property of its
 * own type.
 */
#region Using Directives

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAccessZoneControlCommandsTreeNodeView : IRootTreeNodeView, ICommandSource
    {
        IAccessZoneControlCommandsTreeNodeViewEvents EventsHandler { get; set; }
    }
}
