/*
 * Idle state of the access-user visitor credentials tree node, which answers the assign-credential
 * command by moving the presenter state machine into its assigning state; construction only
 * forwards the state machine, actions and command states to the base.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessUserVisitorCredentialsTreeNodeViewIdleState : RootTreeNodeViewIdleState, IAccessUserVisitorCredentialsTreeNodeViewState
    {
        public AccessUserVisitorCredentialsTreeNodeViewIdleState(IAccessUserVisitorCredentialsTreeNodeViewPresenterFSM presenterFSM, IAccessUserVisitorCredentialsTreeNodeViewPresenterActions actions, IAccessUserVisitorCredentialsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        { }

        public void OnAssignAccessCredentialCommand()
        {
            // Switching happens by setting CurrentState, and the cast reaches the assigning-state
            // property through the credentials-specific state machine interface.
            PresenterFSM.CurrentState = (PresenterFSM as IAccessUserVisitorCredentialsTreeNodeViewPresenterFSM).StateAssigningAccessUserVisitorCredentials;
        }
    }
}
