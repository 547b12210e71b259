/*
 * Idle-mode state for a visit-zone exit-points tree node: it keeps the root-node idle behaviour
 * and handles the assign-exit-access-point command by switching the presenter's state machine to
 * its assigning state.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.TreeView.Core;

    public class VisitZoneExitPointsTreeNodeViewIdleState
        : RootTreeNodeViewIdleState, IVisitZoneExitPointsTreeNodeViewState
    {
        public VisitZoneExitPointsTreeNodeViewIdleState(
            IVisitZoneExitPointsTreeNodeViewPresenterFSM presenterFSM,
            IVisitZoneExitPointsTreeNodeViewPresenterActions actions,
            IVisitZoneExitPointsTreeNodeViewPresenterCommandStates commandStates
            ) : base(
                presenterFSM, actions, commandStates
                )
        {
        }

        public void OnAssignExitAccessPointCommand()
        {
            // PresenterFSM has the base class's type, so the as-cast is needed to reach
            // StateAssigningExitAccessPoints.
            PresenterFSM.CurrentState = (PresenterFSM as IVisitZoneExitPointsTreeNodeViewPresenterFSM).StateAssigningExitAccessPoints;
        }
    }
}
