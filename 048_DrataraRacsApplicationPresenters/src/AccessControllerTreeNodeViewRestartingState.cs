/*
 * Restarts an access controller as one state of the tree node presenter's state machine. Entering
 * the state runs the restart through the actions object and passes its result to a matching
 * handler. Success and error each show a message, write a log entry and an operator-activity
 * record, then return the machine to idle. Cancellation goes to the base class's handler.
 */
using System;
using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public class AccessControllerTreeNodeViewRestartingState : AccessControllerTreeNodeViewState
    {
        private readonly IAccessControllerTreeNodeViewPresenterActions _actions;

        public AccessControllerTreeNodeViewRestartingState(IAccessControllerTreeNodeViewPresenterFSM presenterFSM,
            IAccessControllerTreeNodeViewPresenterActions actions,
            IAccessControllerTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            // The restart returns its outcome directly, so the dispatch below runs right after it
            // inside StateEntry.
            var startSystemResult = _actions.RestartController();

            switch (startSystemResult)
            {
                case OperationResult.Success:
                    Success();
                    break;
                case OperationResult.Canceled:
                    Canceled();
                    break;
                case OperationResult.Error:
                    Error();
                    break;
                default:
                    // Any value outside the three known results throws instead of leaving the
                    // machine in this state.
                    throw new ArgumentOutOfRangeException(nameof(startSystemResult));
            }
        }

        public override void Success()
        {
            _actions.ShowRestartingSuccess();
            _actions.LogRestartingSuccess();
            _actions.LogOperatorActivityRestartControllerSuccess();
            // The switch to idle comes after all reporting, so every message and record is written
            // while this state is still current.
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            _actions.ShowRestartingError();
            _actions.LogRestartingError();
            _actions.LogOperatorActivityRestartControllerError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
