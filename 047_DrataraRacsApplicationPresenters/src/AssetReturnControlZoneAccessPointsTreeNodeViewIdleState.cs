/*
 * Idle state of the access-points tree node presenter's state machine, built on the root idle
 * state; the assign-access-point command moves the machine from idle into its
 * assigning-access-points state.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AssetReturnControlZoneAccessPointsTreeNodeViewIdleState : RootTreeNodeViewIdleState, IAssetReturnControlZoneAccessPointsTreeNodeViewState
    {
        public AssetReturnControlZoneAccessPointsTreeNodeViewIdleState(IAssetReturnControlZoneAccessPointsTreeNodeViewPresenterFSM presenterFSM, IAssetReturnControlZoneAccessPointsTreeNodeViewPresenterActions actions, IAssetReturnControlZoneAccessPointsTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {

        }

        public void OnAssignAccessPointCommand()
        {
            // The new state comes from the machine itself, read through the access-points FSM
            // interface the constructor takes.
            PresenterFSM.CurrentState = (PresenterFSM as IAssetReturnControlZoneAccessPointsTreeNodeViewPresenterFSM).StateAssigningAccessPoints;
        }
    }
}
