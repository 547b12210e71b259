/*
 * Idle state of the asset-return control zone assets tree node presenter, and the only shown state
 * that accepts the assign-asset command. Receiving that command hands control to the presenter's
 * assigning-assets state by replacing the state machine's current state. Everything else comes
 * from RootTreeNodeViewIdleState.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView;


namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AssetReturnControlZoneAssetsTreeNodeViewIdleState : RootTreeNodeViewIdleState, IAssetReturnControlZoneAssetsTreeNodeViewState
    {
        public AssetReturnControlZoneAssetsTreeNodeViewIdleState(IAssetReturnControlZoneAssetsTreeNodeViewPresenterFSM presenterFSM, IAssetReturnControlZoneAssetsTreeNodeViewPresenterActions actions, IAssetReturnControlZoneAssetsTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
        }


        #region IAssetReturnControlZoneAssetsTreeNodeViewEvents Members

        public void OnAssignAssetCommand()
        {
            // The cast is needed because StateAssigningAssets exists only on the zone-specific
            // state machine interface; if PresenterFSM were some other type, the cast would yield
            // null and this line would throw.
            PresenterFSM.CurrentState = (PresenterFSM as IAssetReturnControlZoneAssetsTreeNodeViewPresenterFSM).StateAssigningAssets;
        }

        #endregion IAssetReturnControlZoneAssetsTreeNodeViewEvents Members
    }
}
