/*
 * Updating state of the credentials node. It keeps the base class's selection behaviour and also
 * enables or disables the assign command depending on whether the selected node is editable. On
 * the assign command it hands control to the presenter's assigning state, which opens the dialog.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessUserPersonCredentialsTreeNodeViewUpdatingNodeViewState
        : RootTreeNodeViewUpdatingNodeViewState, IAccessUserPersonCredentialsTreeNodeViewState
    {
        /// <summary>
        /// The same command-state holder the presenter passed in, kept with its specific type so
        /// this state can set the assign command.
        /// </summary>
        private readonly IAccessUserPersonCredentialsTreeNodeViewPresenterCommandStates _commandStates;

        public AccessUserPersonCredentialsTreeNodeViewUpdatingNodeViewState(
            IAccessUserPersonCredentialsTreeNodeViewPresenterFSM presenterFSM,
            IAccessUserPersonCredentialsTreeNodeViewPresenterActions actions,
            IAccessUserPersonCredentialsTreeNodeViewPresenterCommandStates commandStates)
            : base (presenterFSM, actions, commandStates)
        {
            _commandStates = commandStates;
        }

        public override void SelectedEditableNode()
        {
            base.SelectedEditableNode();
            // Runs after the base update, so the assign command's state is set last.
            _commandStates.AssignAccessUserPersonCredentialCommandState = CommandState.Enabled;
        }

        public override void SelectedNotEditableNode()
        {
            base.SelectedNotEditableNode();
            _commandStates.AssignAccessUserPersonCredentialCommandState = CommandState.Disabled;
        }

        public void OnAssignAccessCredentialCommand()
        {
            // PresenterFSM is exposed through its base type, so it is cast back to the credentials
            // state machine that the constructor received.
            PresenterFSM.CurrentState = (PresenterFSM as IAccessUserPersonCredentialsTreeNodeViewPresenterFSM).StateAssigningAccessUserPersonCredentials;
        }
    }
}
