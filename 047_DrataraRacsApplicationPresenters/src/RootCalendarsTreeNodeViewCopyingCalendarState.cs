/*
 * Handles copying a calendar as a state of the calendar root node's state machine, building on the
 * adding-child-node state. On entry it runs CopyCalendar at once and maps its result to the
 * inherited Success, Canceled or Error transition. The add-calendar-based-on command is not
 * accepted while a copy is in progress.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootCalendarsTreeNodeViewCopyingCalendarState : RootTreeNodeViewAddingChildNodeState, IRootCalendarsTreeNodeViewState
    {
        private readonly IRootCalendarsTreeNodeViewPresenterActions _actions;

        public RootCalendarsTreeNodeViewCopyingCalendarState(
            IRootCalendarsTreeNodeViewPresenterFSM presenterFSM,
            IRootCalendarsTreeNodeViewPresenterActions actions,
            IRootCalendarsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            // Kept so that StateEntry can call CopyCalendar.
            this._actions = actions;
        }

        public override void StateEntry()
        {
            var result = _actions.CopyCalendar();
            // A result outside the three listed cases triggers no transition, leaving this state
            // current.
            switch (result)
            {
                case OperationResult.Succeeded:
                    this.Success();
                    break;
                case OperationResult.Cancel:
                    this.Canceled();
                    break;
                case OperationResult.Error:
                    this.Error();
                    break;
            }
        }

        public void OnAddCalendarBaseOnCommand()
        {
            // Rejects the command because a copy is already running.
            ThrowInvalidOperationException();
        }
    }
}
