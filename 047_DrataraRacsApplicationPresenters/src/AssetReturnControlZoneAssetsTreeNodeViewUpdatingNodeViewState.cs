/*
 * Extends the updating state so that node selection also controls the assign command. An editable
 * node enables it, and a non-editable node disables it. When the assign command arrives, the
 * presenter moves into the assigning state.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AssetReturnControlZoneAssetsTreeNodeViewUpdatingNodeViewState : RootTreeNodeViewUpdatingNodeViewState, IAssetReturnControlZoneAssetsTreeNodeViewState
    {
        private readonly IAssetReturnControlZoneAssetsTreeNodeViewPresenterCommandStates _commandStates;

        public AssetReturnControlZoneAssetsTreeNodeViewUpdatingNodeViewState(
            IAssetReturnControlZoneAssetsTreeNodeViewPresenterFSM presenterFSM,
            IAssetReturnControlZoneAssetsTreeNodeViewPresenterActions actions,
            IAssetReturnControlZoneAssetsTreeNodeViewPresenterCommandStates commandStates)
                : base(presenterFSM, actions, commandStates)
        {
            _commandStates = commandStates;
        }

        public override void SelectedEditableNode()
        {
            // The base handling runs first, and only then is the assign command state adjusted.
            base.SelectedEditableNode();
            _commandStates.AssignAssetCommandState = CommandState.Enabled;
        }

        public override void SelectedNotEditableNode()
        {
            base.SelectedNotEditableNode();
            _commandStates.AssignAssetCommandState = CommandState.Disabled;
        }

        public void OnAssignAssetCommand()
        {
            // The state machine is cast to this presenter's interface to reach
            // StateAssigningAssets.
            PresenterFSM.CurrentState = (this.PresenterFSM as IAssetReturnControlZoneAssetsTreeNodeViewPresenterFSM).StateAssigningAssets;
        }
    }
}
