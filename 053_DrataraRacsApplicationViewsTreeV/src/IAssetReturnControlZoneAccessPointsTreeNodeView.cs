/*
 * Root tree node view that is a command source, and an events contract extending root node events
 * by one access point assignment callback.
 */
#region Using Directives

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAssetReturnControlZoneAccessPointsTreeNodeView : IRootTreeNodeView, ICommandSource
    {
        IAssetReturnControlZoneAccessPointsTreeNodeViewEvents EventsHandler { get; set; }
    }

    public interface IAssetReturnControlZoneAccessPointsTreeNodeViewEvents : IRootTreeNodeViewEvents
    {
        void OnAssignAccessPointCommand();
    }
}
