/*
 * Idle state for the exit-points tree node presenter. It keeps the root idle behaviour and answers
 * the assign-exit-access-point command by moving the shared state machine into its assigning
 * state.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule;
using System.Dynamic;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessZoneExitPointsTreeNodeViewIdleState : RootTreeNodeViewIdleState, IAccessZoneExitPointsTreeNodeViewState
    {
        public AccessZoneExitPointsTreeNodeViewIdleState(IAccessZoneExitPointsTreeNodeViewPresenterFSM presenterFSM, IAccessZoneExitPointsTreeNodeViewPresenterActions actions, IAccessZoneExitPointsTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
        }

        public void OnAssignExitAccessPointCommand()
        {
            // The base-typed PresenterFSM is cast back to the exit-points FSM interface to reach
            // StateAssigningExitAccessPoints.
            PresenterFSM.CurrentState = (PresenterFSM as IAccessZoneExitPointsTreeNodeViewPresenterFSM).StateAssigningExitAccessPoints;
        }
    }
}
