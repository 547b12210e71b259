/*
 * General state for the access-points tree node presenter, built on the root tree node state, in
 * which the assign-access-point command is not accepted.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AssetReturnControlZoneAccessPointsTreeNodeViewState : RootTreeNodeViewState, IAssetReturnControlZoneAccessPointsTreeNodeViewState
    {
        public AssetReturnControlZoneAccessPointsTreeNodeViewState(IAssetReturnControlZoneAccessPointsTreeNodeViewPresenterFSM presenterFSM, IAssetReturnControlZoneAccessPointsTreeNodeViewPresenterActions actions, IAssetReturnControlZoneAccessPointsTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {

        }

        public void OnAssignAccessPointCommand()
        {
            // Unlike the idle state, which switches the machine to assigning, this state hands the
            // command to the inherited error helper.
            ThrowInvalidOperationException();
        }
    }
}
