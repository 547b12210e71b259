/*
 * Root tree node view that is a command source, with an events contract extending root node events
 * by one internal point assignment callback.
 */
#region Using Directives

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAccessZoneInternalPointsTreeNodeView : IRootTreeNodeView, ICommandSource
    {
        IAccessZoneInternalPointsTreeNodeViewEvents EventsHandler { get; set; }
    }

    public interface IAccessZoneInternalPointsTreeNodeViewEvents : IRootTreeNodeViewEvents
    {
        void OnAssignInternalAccessPointCommand();
    }
}
