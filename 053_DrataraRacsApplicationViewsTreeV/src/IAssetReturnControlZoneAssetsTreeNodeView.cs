/*
 * Pairs a root tree node view, also a command source, with an events contract adding one asset
 * assignment callback to root node events.
 */
#region Using Directives

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAssetReturnControlZoneAssetsTreeNodeView : IRootTreeNodeView, ICommandSource
    {
        IAssetReturnControlZoneAssetsTreeNodeViewEvents EventsHandler { get; set; }
    }

    public interface IAssetReturnControlZoneAssetsTreeNodeViewEvents : IRootTreeNodeViewEvents
    {
        void OnAssignAssetCommand();
    }
}
