/*
 * Base state for the access-credentials tree node presenter, built on the root node state. It
 * takes the same presenter, actions and command states as the idle state.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessUserAssetCredentialsTreeNodeViewState : Dratara.Application.Presenters.TreeView.Core.RootTreeNodeViewState,
        IAccessUserAssetCredentialsTreeNodeViewState
    {
        public AccessUserAssetCredentialsTreeNodeViewState(IAccessUserAssetCredentialsTreeNodeViewPresenterFSM presenterFSM,
            IAccessUserAssetCredentialsTreeNodeViewPresenterActions actions,
            IAccessUserAssetCredentialsTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates) { }

        public void OnAssignAccessCredentialCommand()
        {
            // Here the assign command is rejected through ThrowInvalidOperationException rather
            // than changing state.
            ThrowInvalidOperationException();
        }
    }
}
