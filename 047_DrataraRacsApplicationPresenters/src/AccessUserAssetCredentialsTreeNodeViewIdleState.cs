/*
 * Idle state of the access-credentials tree node presenter's state machine. It keeps the root
 * node's idle behaviour and adds the assign-credential command, which moves the machine into its
 * assigning state.
 */
using Dratara.Application.Presenters.TreeView.Core;
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessUserAssetCredentialsTreeNodeViewIdleState : RootTreeNodeViewIdleState, IAccessUserAssetCredentialsTreeNodeViewState
    {
        public AccessUserAssetCredentialsTreeNodeViewIdleState(IAccessUserAssetCredentialsTreeNodeViewPresenterFSM presenterFSM,
            IAccessUserAssetCredentialsTreeNodeViewPresenterActions actions,
            IAccessUserAssetCredentialsTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates) { }

        public void OnAssignAccessCredentialCommand()
        {
            // The cast reaches the assigning state declared on the access-credentials FSM
            // interface. Setting CurrentState makes that state handle later commands.
            PresenterFSM.CurrentState = (PresenterFSM as IAccessUserAssetCredentialsTreeNodeViewPresenterFSM).StateAssigningAccessUserAssetCredentials;
        }
    }
}
