/*
 * Assigns access credentials to an access rights group through a modal view, as one state of the
 * group node presenter. The dialog result decides the outcome. An assignment moves the presenter
 * to the filling-child-nodes state, while a cancel or an error returns it to idle; the error case
 * first shows the assigning error.
 */
using System;
using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    internal class AccessRightsGroupTreeNodeViewAssigningAccessCredentialsState : AccessRightsGroupTreeNodeViewState
    {
        private readonly IAccessRightsGroupTreeNodeViewPresenterActions _actions;

        public AccessRightsGroupTreeNodeViewAssigningAccessCredentialsState(IAccessRightsGroupTreeNodeViewPresenterFSM presenterFSM, IAccessRightsGroupTreeNodeViewPresenterActions actions, IAccessRightsGroupTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            // Unlike the single access right state, a successful assignment here leads to
            // StateFillingChildNodes rather than idle. Any dialog result outside the three handled
            // values throws NotImplementedException.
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
            PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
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
