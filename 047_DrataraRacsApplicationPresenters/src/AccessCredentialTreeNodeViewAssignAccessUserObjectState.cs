/*
 * Shows the modal dialog for assigning an access user object to a credential node and acts on the
 * result. On success the node is reloaded from the data source, and its view is refreshed only if
 * that load returns OK. Cancel and error both return to StateIdle; error first shows and logs a
 * message. Every path ends in StateIdle.
 */
using System;
using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessCredentialTreeNodeViewAssignAccessUserObjectState : AccessCredentialTreeNodeViewState
    {
        /// <summary>
        /// Held with the credential-specific interface so that the dialog and error methods it
        /// declares can be called.
        /// </summary>
        private readonly IAccessCredentialTreeNodeViewPresenterActions _actions;
        public AccessCredentialTreeNodeViewAssignAccessUserObjectState(
            IAccessCredentialTreeNodeViewPresenterFSM presenterFSM,
            IAccessCredentialTreeNodeViewPresenterActions actions,
            IAccessCredentialTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            EditViewDialogResult result = _actions.ShowModalAssignAccessUserObjectView();
            // Any result other than the three handled ones throws NotImplementedException, so a
            // new dialog result needs its own case here.
            switch (result)
            {
                case EditViewDialogResult.Success:
                    Success();
                    break;
                case EditViewDialogResult.Canceled:
                    Canceled();
                    break;
                case EditViewDialogResult.Error:
                    Error();
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        public override void Success()
        {
            // A failed reload skips the view update but still returns to idle.
            var result = Actions.GetNodeDataFromDatasource();
            if (result == Dratara.Application.Presenters.Core.GetDataFromDatasourceResult.OK)
            {
                Actions.UpdateNodeView();
            }
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            _actions.ShowAddingFactorError();
            _actions.LogAddingError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
