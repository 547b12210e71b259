/*
 * Runs the waiting-events export on entry and returns to the idle state for each of the three
 * OperationResult values. On success it shows a success message first. On error it shows the error
 * and then logs it. On cancel it returns to idle without showing anything. The state therefore
 * lasts only as long as the ExportWaitingEvents call.
 */
using System;
using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public class ZsrkVirtualControllerTreeNodeViewExportingWaitingEventsState : ZsrkVirtualControllerTreeNodeViewState
    {
        private readonly IZsrkVirtualControllerTreeNodeViewPresenterActions _actions;

        public ZsrkVirtualControllerTreeNodeViewExportingWaitingEventsState(IZsrkVirtualControllerTreeNodeViewPresenterFSM presenterFSM, IZsrkVirtualControllerTreeNodeViewPresenterActions actions, IZsrkVirtualControllerTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            switch (_actions.ExportWaitingEvents())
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
                    // An unrecognized OperationResult throws rather than silently keeping the
                    // presenter in this state.
                    throw new NotImplementedException();
            }
        }

        public override void Success()
        {
            _actions.ShowExportingWaitingEventsSuccess();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        /// <summary>
        /// Unlike Canceled, an error is both shown and logged before the presenter returns to idle.
        /// </summary>
        public override void Error()
        {
            _actions.ShowExportingWaitingEventsError();
            _actions.LogExportingWaitingEventsError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
