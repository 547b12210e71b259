/*
 * Shared state of the asset-return control zone assets tree node presenter, adding the
 * assign-asset event to RootTreeNodeViewState. It rejects that command, leaving the idle state,
 * which is built separately on RootTreeNodeViewIdleState, as the shown state that accepts it.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AssetReturnControlZoneAssetsTreeNodeViewState : RootTreeNodeViewState, IAssetReturnControlZoneAssetsTreeNodeViewState
    {
        public AssetReturnControlZoneAssetsTreeNodeViewState(IAssetReturnControlZoneAssetsTreeNodeViewPresenterFSM presenterFSM, IAssetReturnControlZoneAssetsTreeNodeViewPresenterActions actions, IAssetReturnControlZoneAssetsTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
        }


        #region IAssetReturnControlZoneAssetsTreeNodeViewEvents Members

        /// <summary>
        /// The command is rejected through the base helper instead of being silently ignored.
        /// </summary>
        public void OnAssignAssetCommand()
        {
            ThrowInvalidOperationException();
        }

        #endregion IAssetReturnControlZoneAssetsTreeNodeViewEvents Members
    }
}
