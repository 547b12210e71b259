/*
 * A presenter state that, on entry, opens the view for assigning entry access points to an
 * attendance zone and hands its result to Success, Canceled or Error. Each of these handlers
 * returns the state machine to idle. Only Success then moves focus to the zone's entry point, and
 * only Error first shows an assigning error.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AttendanceZoneTreeNodeViewAssigningEntryAccessPointsState : AttendanceZoneTreeNodeViewState
    {
        private readonly IAttendanceZoneTreeNodeViewPresenterActions _actions;

        public AttendanceZoneTreeNodeViewAssigningEntryAccessPointsState(
            IAttendanceZoneTreeNodeViewPresenterFSM presenterFSM, 
            IAttendanceZoneTreeNodeViewPresenterActions actions,
            IAttendanceZoneTreeNodeViewPresenterCommandStates commandStates) : 
            base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            // The dialog result picks the handler. A value outside the three listed cases matches
            // no branch, so the state machine stays in this state.
            switch (_actions.ShowModalAssigningEntryAccessPointsView())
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

            //Change focused node to entry access point.
            _actions.ChangeFocusedNodeToAttendanceZoneEntryPoint();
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
