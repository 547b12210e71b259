/*
 * Extends the standard updating state so that selecting a node also sets the assign command's
 * visibility: Enabled for an editable node and Hidden for one that is not. When the assign command
 * is raised in this state, it switches the presenter FSM to the assigning state, whose entry opens
 * the assign dialog.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessUserGroupCredentialsTreeNodeViewUpdatingNodeViewState : RootTreeNodeViewUpdatingNodeViewState, IAccessUserGroupCredentialsTreeNodeViewState
    {
        private readonly IAccessUserGroupCredentialsTreeNodeViewPresenterCommandStates _commandStates;

        public AccessUserGroupCredentialsTreeNodeViewUpdatingNodeViewState(IAccessUserGroupCredentialsTreeNodeViewPresenterFSM presenterFSM, IAccessUserGroupCredentialsTreeNodeViewPresenterActions actions, IAccessUserGroupCredentialsTreeNodeViewPresenterCommandStates commandStates)
            :base(presenterFSM, actions, commandStates)
        {
            _commandStates = commandStates;
        }

        public override void SelectedEditableNode()
        {
            // The base handling runs first, so the command state set afterwards is the final value
            // for this selection.
            base.SelectedEditableNode();

            _commandStates.AssignAccessUserGroupCredentialCommandState = CommandState.Enabled;
        }

        public override void SelectedNotEditableNode()
        {
            base.SelectedNotEditableNode();

            _commandStates.AssignAccessUserGroupCredentialCommandState = CommandState.Hidden;
        }

        #region IAccessUserGroupCredentialsTreeNodeViewEvents members

        public void OnAssignAccessCredentialCommand()
        {
            // The FSM is cast with as to reach the assigning state. It must implement the
            // credentials FSM interface, or the property access throws.
            PresenterFSM.CurrentState = (PresenterFSM as IAccessUserGroupCredentialsTreeNodeViewPresenterFSM).StateAssigningAccessUserGroupCredentials;
        }

        #endregion
    }
}
