/*
 * Runs the modal dialog for assigning access credentials to an access right node, as one state of
 * the node presenter's state machine. Entering the state shows the dialog and maps its result to
 * Success, Canceled or Error. Each of those returns the machine to the idle state; only Error
 * first shows the assigning error message.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Domain.MainModule.Entities.AccessRight.CrossFunctional;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessRightTreeNodeViewAssigningAccessCredentialsState : AccessRightTreeNodeViewState
    {
        private readonly IAccessRightsTreeNodeViewPresenterActions _actions;

        public AccessRightTreeNodeViewAssigningAccessCredentialsState(
            IAccessRightsTreeNodeViewPresenterFSM presenterFSM,
            IAccessRightsTreeNodeViewPresenterActions actions,
            IAccessRightsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            // The dialog result is read synchronously, so the assign step and the transition that
            // follows both happen inside StateEntry. Any value other than the three handled ones
            // throws NotImplementedException.
            switch (_actions.ShowModalAssigningAccessCredentialView())
            {
                case AssignViewDialogResult.Assigned:
                    Success();
                    break;
                case AssignViewDialogResult.NotAssigned:
                    Canceled();
                    break;
                case AssignViewDialogResult.Error:
                    Error();
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        public override void Success()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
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
