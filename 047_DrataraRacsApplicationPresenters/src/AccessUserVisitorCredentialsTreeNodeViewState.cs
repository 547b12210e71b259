/*
 * Credentials tree node state in which the assign-credential command is not allowed, so the call
 * fails through the inherited exception helper.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessUserVisitorCredentialsTreeNodeViewState : RootTreeNodeViewState, IAccessUserVisitorCredentialsTreeNodeViewState
    {
        public AccessUserVisitorCredentialsTreeNodeViewState(IAccessUserVisitorCredentialsTreeNodeViewPresenterFSM presenterFSM, IAccessUserVisitorCredentialsTreeNodeViewPresenterActions actions, IAccessUserVisitorCredentialsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        { }

        public void OnAssignAccessCredentialCommand()
        {
            // Rejecting here makes an assign request in this state raise an error instead of
            // changing the current state.
            ThrowInvalidOperationException();
        }
    }
}
