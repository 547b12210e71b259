/*
 * Idle state of the exit-points tree node presenter's state machine: it inherits the root idle
 * behaviour and answers the assign-exit-access-point command by moving the presenter into its
 * assigning state, so later commands go to that state.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class GlobalAccessZoneExitPointsTreeNodeViewIdleState : RootTreeNodeViewIdleState, IGlobalAccessZoneExitPointsTreeNodeViewState
    {
        public GlobalAccessZoneExitPointsTreeNodeViewIdleState(IGlobalAccessZoneExitPointsTreeNodeViewPresenterFSM presenterFSM,
                                                               IGlobalAccessZoneExitPointsTreeNodeViewPresenterActions actions,
                                                               IGlobalAccessZoneExitPointsTreeNodeViewPresenterCommandStates commandStates)
                : base(presenterFSM, actions, commandStates)
        {
        }

        public void OnAssignExitAccessPointCommand()
        {
            // Setting CurrentState is the command's only effect here; the target state object is
            // taken from the state machine rather than created, so the machine holds the state
            // instances.
            PresenterFSM.CurrentState = (PresenterFSM as IGlobalAccessZoneExitPointsTreeNodeViewPresenterFSM).StateAssigningExitAccessPoints;
        }
    }
}
