/*
 * Lets the user pick a calendar as a state of the calendar root node's state machine. On entry it
 * shows a modal selection dialog and maps the dialog result to a transition. OK moves on to the
 * copying state, while Cancel and Error both return to idle, so copying starts only after a
 * calendar has been selected. A repeated add-calendar-based-on command is rejected while this
 * state is current.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootCalendarsTreeNodeViewSelectingCalendarState : RootTreeNodeViewState, IRootCalendarsTreeNodeViewState
    {
        private readonly IRootCalendarsTreeNodeViewPresenterFSM _presenterFSM;
        private readonly IRootCalendarsTreeNodeViewPresenterActions _actions;

        public RootCalendarsTreeNodeViewSelectingCalendarState(
            IRootCalendarsTreeNodeViewPresenterFSM presenterFSM,
            IRootCalendarsTreeNodeViewPresenterActions actions,
            IRootCalendarsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _presenterFSM = presenterFSM;
            _actions = actions;
        }

        public override void StateEntry()
        {
            // The selection dialog is modal, so its result is available at once, here in
            // StateEntry.
            var result = _actions.ShowModalSelectCalendarView();
            // A dialog result other than OK, Cancel or Error causes no transition.
            switch (result)
            {
                case AssignViewDialogResult.OK:
                    this.Success();
                    break;
                case AssignViewDialogResult.Cancel:
                    this.Canceled();
                    break;
                case AssignViewDialogResult.Error:
                    this.Error();
                    break;
            }
        }

        public override void Success()
        {
            // Success goes on to copying rather than finishing, which makes copying the next step
            // after selection.
            _presenterFSM.CurrentState = _presenterFSM.StateCopyingCalendar;
        }

        public override void Error()
        {
            // An error discards the selection and returns to idle without copying.
            base.PresenterFSM.CurrentState = base.PresenterFSM.StateIdle;
        }

        public override void Canceled()
        {
            // Cancel returns to idle in the same way as an error, so no copy is made.
            base.PresenterFSM.CurrentState = base.PresenterFSM.StateIdle;
        }

        public void OnAddCalendarBaseOnCommand()
        {
            // Rejects the command while a selection is already in progress.
            ThrowInvalidOperationException();
        }
    }
}
