/*
 * Makes the assign command follow node editability while the credentials node is in its updating
 * state. Selecting an editable node makes the command Ready, and selecting any other node hides
 * it. In both cases the base handling runs first. The assign command itself switches the presenter
 * into its assigning state.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Commands;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class AccessUserVisitorCredentialsTreeNodeViewUpdatingNodeViewState : RootTreeNodeViewUpdatingNodeViewState, IAccessUserVisitorCredentialsTreeNodeViewState
    {
        private readonly IAccessUserVisitorCredentialsTreeNodeViewPresenterCommandStates _commandStates;

        public AccessUserVisitorCredentialsTreeNodeViewUpdatingNodeViewState(IAccessUserVisitorCredentialsTreeNodeViewPresenterFSM presenterFSM, IAccessUserVisitorCredentialsTreeNodeViewPresenterActions actions, IAccessUserVisitorCredentialsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _commandStates = commandStates;
        }


        public override void SelectedEditableNode()
        {
            base.SelectedEditableNode();
            // The command state is set after the base call, so this value is the one the command
            // source reads.
            _commandStates.AssignAccessUserPersonCredentialCommandState = CommandState.Ready;
        }

        public override void SelectedNotEditableNode()
        {
            base.SelectedNotEditableNode();
            _commandStates.AssignAccessUserPersonCredentialCommandState = CommandState.Hidden;
        }

        public void OnAssignAccessCredentialCommand()
        {
            // PresenterFSM is cast to the credentials FSM interface to reach the assigning state.
            // The presenter implements that interface, so the cast holds for states it creates.
            this.PresenterFSM.CurrentState = ((IAccessUserVisitorCredentialsTreeNodeViewPresenterFSM)this.PresenterFSM).StateAssigningAccessUserVisitorCredentials;
        }
    }
}
