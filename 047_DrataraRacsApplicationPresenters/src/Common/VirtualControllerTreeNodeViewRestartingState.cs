/*
 * Restarts the virtual controller when the state is entered and reports the outcome. Success and
 * Error each show a message, write a log entry and an operator-activity record, then return to
 * idle. Commands come from the common virtual-controller state, which rejects them.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public class VirtualControllerTreeNodeViewRestartingState : VirtualControllerTreeNodeViewState
    {
        private readonly IVirtualControllerTreeNodeViewPresenterActions _actions;
        
		public VirtualControllerTreeNodeViewRestartingState(
			IVirtualControllerTreeNodeViewPresenterFSM presenterFSM,
			IVirtualControllerTreeNodeViewPresenterActions actions,
			IVirtualControllerTreeNodeViewPresenterCommandStates commandStates)
			: base(presenterFSM, actions, commandStates)
		{
			_actions = actions;
		}

		public override void StateEntry()
		{
			switch (_actions.RestartController())
			{
				case OperationResult.Success:
					Success();
					break;
				case OperationResult.Canceled:
					// Cancel uses the base handling, with no message or logging; only Success and
					// Error are overridden here.
					base.Canceled();
					break;
				case OperationResult.Error:
					Error();
					break;
				default:
					// An OperationResult outside the three cases throws NotImplementedException.
					throw new NotImplementedException();
			}
		}

        public override void Success()
        {
            _actions.ShowRestartingSuccess();
            _actions.LogRestartingSuccess();
            _actions.LogOperatorActivityRestartControllerSuccess();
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
