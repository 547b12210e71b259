/*
 * Handles the assign-entry-access-point command while the alarm zone arming points tree node is
 * idle by moving the presenter's state machine into its assigning state.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AlarmZoneArmingPointsTreeNodeViewIdleState : RootTreeNodeViewIdleState, IAlarmZoneArmingPointsTreeNodeViewState
    {
        public AlarmZoneArmingPointsTreeNodeViewIdleState(IAlarmZoneArmingPointsTreeNodeViewPresenterFSM presenterFSM,
                                                          IAlarmZoneArmingPointsTreeNodeViewPresenterActions actions,
                                                          IAlarmZoneArmingPointsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        public void OnAssignEntryAccessPointCommand()
        {
            // The cast reaches StateAssigningArmingAccessPoints on the FSM type this constructor
            // requires; setting CurrentState hands later command handling to that assigning state.
            PresenterFSM.CurrentState = ((IAlarmZoneArmingPointsTreeNodeViewPresenterFSM)PresenterFSM).StateAssigningArmingAccessPoints;
        }
    }
}
