/*
 * Handles the assigning step of the credential-data-inputs node's state machine. On entry it shows
 * the assign dialog through the actions interface and moves the FSM according to the result.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessPointCredentialDataInputsTreeNodeViewAssigningAccessCredentialDataInputsState : AccessPointCredentialDataInputsTreeNodeViewState
    {
        private readonly IAccessPointCredentialDataInputsTreeNodeViewPresenterActions _actions;

        public AccessPointCredentialDataInputsTreeNodeViewAssigningAccessCredentialDataInputsState(
            IAccessPointCredentialDataInputsTreeNodeViewPresenterFSM presenterFSM,
            IAccessPointCredentialDataInputsTreeNodeViewPresenterActions actions,
            IAccessPointCredentialDataInputsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        /// <summary>
        /// The dialog is modal, so the result is known when the call returns. Ok leads to Success,
        /// Cancel to Canceled and Error to Error; any other value throws InvalidOperationException.
        /// </summary>
        public override void StateEntry()
        {
            AssignViewDialogResult assignViewDialogResult = _actions.ShowModalAssigningAccessCredentialDataInputsView();
            switch (assignViewDialogResult)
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
                default:
                    throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// After a successful assignment, the FSM moves to its StateFillingChildNodes state.
        /// </summary>
        public override void Success()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        /// <summary>
        /// The error is shown first, using the actions object, and only then does the FSM return to
        /// idle.
        /// </summary>
        public override void Error()
        {
            _actions.ShowAssigningError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
