/*
 * Pairs a root tree node view, also a command source, with an events contract that extends root
 * node events by one exit point assignment callback.
 */
#region Using Directives

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAccessZoneExitPointsTreeNodeView : IRootTreeNodeView, ICommandSource
    {
        IAccessZoneExitPointsTreeNodeViewEvents EventsHandler { get; set; }
    }

    public interface IAccessZoneExitPointsTreeNodeViewEvents : IRootTreeNodeViewEvents
    {
        void OnAssignExitAccessPointCommand();
    }
}
