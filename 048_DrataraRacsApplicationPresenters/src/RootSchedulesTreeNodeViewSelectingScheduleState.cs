/*
 * State that asks the user to pick a schedule through a modal select view and routes the result.
 * Ok moves the FSM to the copying state, while Cancel or Error returns it to idle. Success, Error
 * and Canceled are overridden, so the switch in StateEntry lands on these transitions rather than
 * on the base handlers.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public class RootSchedulesTreeNodeViewSelectingScheduleState : RootTreeNodeViewState, IRootSchedulesTreeNodeViewState
    {
        /// <summary>
        /// This field keeps the schedules-specific FSM type because StateCopyingSchedule is reached
        /// through it. Error and Canceled reach StateIdle through the inherited PresenterFSM.
        /// </summary>
        private readonly IRootSchedulesTreeNodeViewPresenterFSM _presenterFSM;
        private readonly IRootSchedulesTreeNodeViewPresenterActions _actions;

        public RootSchedulesTreeNodeViewSelectingScheduleState(IRootSchedulesTreeNodeViewPresenterFSM presenterFSM, IRootSchedulesTreeNodeViewPresenterActions actions, IRootSchedulesTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _presenterFSM = presenterFSM;
            _actions = actions;
        }

        public override void StateEntry()
        {
            switch (_actions.ShowModalSelectScheduleView())
            {
                case AssignViewDialogResult.Ok:
                    Success();
                    break;
                case AssignViewDialogResult.Cancel:
                    Canceled();
                    break;
                case AssignViewDialogResult.Error:
                    Error();
                    break;
            }
        }

        public override void Success()
        {
            // Hands control to the copying state, whose StateEntry runs CopySchedule.
            _presenterFSM.CurrentState = _presenterFSM.StateCopyingSchedule;
        }

        public override void Error()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        /// <summary>
        /// Preview and add-based-on commands are refused while this state is current.
        /// </summary>
        public void OnShowSchedulesPreviewCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnAddScheduleBaseOnCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
