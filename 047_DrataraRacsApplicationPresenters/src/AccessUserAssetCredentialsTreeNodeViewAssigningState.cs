/*
 * On entry, this state opens the assign dialog through the presenter's actions and turns its
 * result into a state-machine transition: success refills the child nodes, while cancel and error
 * return to idle, with error first showing a message.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessUserAssetCredentialsTreeNodeViewAssigningState : AccessUserAssetCredentialsTreeNodeViewState
    {
        private readonly IAccessUserAssetCredentialsTreeNodeViewPresenterActions _actions;

        public AccessUserAssetCredentialsTreeNodeViewAssigningState(
            IAccessUserAssetCredentialsTreeNodeViewPresenterFSM presenterFSM,
            IAccessUserAssetCredentialsTreeNodeViewPresenterActions actions,
            IAccessUserAssetCredentialsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            var assignResult = _actions.ShowModalAssignAccessUserAssetCredentialView();

            switch (assignResult)
            {
                case AssignViewDialogResult.Success: Success(); break;
                case AssignViewDialogResult.Canceled: Canceled(); break;
                case AssignViewDialogResult.Error: Error(); break;
                // Any result other than these three throws, so the state machine is not moved.
                default: throw new NotImplementedException();
            }
        }

        public override void Success()
        {
            // After a successful assign, the children are filled again from the server.
            PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            // The message is shown while this state is still current, before the switch to idle.
            _actions.ShowAssigningError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
