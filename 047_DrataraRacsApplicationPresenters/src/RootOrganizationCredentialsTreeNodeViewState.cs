/*
 * States for a root credentials tree node presenter's state machine. The idle state answers the
 * assign-access-credentials command by setting the machine's current state to its assigning state.
 * The general state rejects that command through ThrowInvalidOperationException unless a subclass
 * overrides it.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationCredentialsTreeNodeViewIdleState : RootTreeNodeViewIdleState, IRootOrganizationCredentialsTreeNodeViewState
    {
        public RootOrganizationCredentialsTreeNodeViewIdleState(IRootOrganizationCredentialsTreeNodeViewPresenterFSM presenterFSM, IRootOrganizationCredentialsTreeNodeViewPresenterActions actions, IRootOrganizationCredentialsTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
        }
        public void OnAssignAccessCredentialsCommand()
        {
            // PresenterFSM is cast back to the credentials FSM interface, which this constructor
            // requires, to reach StateAssigningAccessCredentials.
            PresenterFSM.CurrentState = (PresenterFSM as IRootOrganizationCredentialsTreeNodeViewPresenterFSM).StateAssigningAccessCredentials;
        }
    }

    public class RootOrganizationCredentialsTreeNodeViewState : RootTreeNodeViewState, IRootOrganizationCredentialsTreeNodeViewState
    {
        public RootOrganizationCredentialsTreeNodeViewState(IRootOrganizationCredentialsTreeNodeViewPresenterFSM presenterFSM, IRootOrganizationCredentialsTreeNodeViewPresenterActions actions, IRootOrganizationCredentialsTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
        }
        /// <summary>
        /// Virtual so a state that accepts this command can override it; other states keep the
        /// rejecting default.
        /// </summary>
        public virtual void OnAssignAccessCredentialsCommand()
        {
            ThrowInvalidOperationException();
        }
    }


}
