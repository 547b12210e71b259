/*
 * A presenter state that, on entry, opens the view for assigning exit access points to an
 * attendance zone and dispatches on its result. Each outcome sends the state machine back to idle.
 * A successful assignment also moves focus to the zone's exit point, and an error first shows an
 * assigning error.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AttendanceZoneTreeNodeViewAssigningExitAccessPointsState : AttendanceZoneTreeNodeViewState
    {
        private readonly IAttendanceZoneTreeNodeViewPresenterActions _actions;
        public AttendanceZoneTreeNodeViewAssigningExitAccessPointsState(
            IAttendanceZoneTreeNodeViewPresenterFSM presenterFSM, 
            IAttendanceZoneTreeNodeViewPresenterActions actions,
            IAttendanceZoneTreeNodeViewPresenterCommandStates commandStates) : 
            base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            // Only Success, Canceled and Error are handled. Any other returned value leaves the
            // current state in place, because no branch changes it.
            switch (_actions.ShowModalAssigningExitAccessPointsView())
            {
                case AssignViewDialogResult.Success:
                    Success();
                    break;

                case AssignViewDialogResult.Canceled:
                    Canceled();
                    break;

                case AssignViewDialogResult.Error:
                    Error();
                    break;
            }
        }
        public override void Success()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;

            //Change focused node to exit access point.
            _actions.ChangeFocusedNodeToAttendanceZoneExitPoint();
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            _actions.ShowAssigningError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
