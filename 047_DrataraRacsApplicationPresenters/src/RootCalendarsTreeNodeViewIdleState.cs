/*
 * Calendar root idle state that adds one command to the shared idle behaviour: asking to add a
 * calendar based on an existing one moves the machine into the calendar-selection state.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootCalendarsTreeNodeViewIdleState : RootTreeNodeViewIdleState, IRootCalendarsTreeNodeViewState
    {
        private readonly IRootCalendarsTreeNodeViewPresenterFSM _presenterFSM;

        public RootCalendarsTreeNodeViewIdleState(
            IRootCalendarsTreeNodeViewPresenterFSM presenterFSM,
            IRootCalendarsTreeNodeViewPresenterActions actions,
            IRootCalendarsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _presenterFSM = presenterFSM;
        }

        public void OnAddCalendarBaseOnCommand()
        {
            // Starts the Idle → Selecting → Copying sequence; the selecting state opens its dialog
            // on entry.
            _presenterFSM.CurrentState = _presenterFSM.StateSelectingCalendar;
        }
    }
}
