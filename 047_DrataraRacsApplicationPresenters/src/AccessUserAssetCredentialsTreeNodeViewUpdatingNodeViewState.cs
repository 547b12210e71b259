/*
 * A state of the access user asset credentials node presenter: on top of the root updating
 * behaviour, it enables the assign credential command when an editable node is selected and
 * disables it otherwise. On that command it moves the presenter's state machine to its assigning
 * state.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessUserAssetCredentialsTreeNodeViewUpdatingNodeViewState
        : RootTreeNodeViewUpdatingNodeViewState, IAccessUserAssetCredentialsTreeNodeViewState
    {
        /// <summary>
        /// The same object given to the base constructor, held here under its credentials type so
        /// the assign command's state can be set.
        /// </summary>
        private readonly IAccessUserAssetCredentialsTreeNodeViewPresenterCommandStates _commandStates;

        public AccessUserAssetCredentialsTreeNodeViewUpdatingNodeViewState(
            IAccessUserAssetCredentialsTreeNodeViewPresenterFSM presenterFSM,
            IAccessUserAssetCredentialsTreeNodeViewPresenterActions actions,
            IAccessUserAssetCredentialsTreeNodeViewPresenterCommandStates commandStates)
            : base (presenterFSM, actions, commandStates)
        {
            _commandStates = commandStates;
        }

        public override void SelectedEditableNode()
        {
            base.SelectedEditableNode();
            // Set after the base call, so this command's state is written last.
            _commandStates.AssignAccessUserAssetCredentialCommandState = CommandState.Enabled;
        }

        public override void SelectedNotEditableNode()
        {
            base.SelectedNotEditableNode();
            _commandStates.AssignAccessUserAssetCredentialCommandState = CommandState.Disabled;
        }

        public void OnAssignAccessCredentialCommand()
        {
            // The state machine is cast back to the credentials type the constructor received,
            // because that type is where the assigning state is reached.
            PresenterFSM.CurrentState = (PresenterFSM as IAccessUserAssetCredentialsTreeNodeViewPresenterFSM).StateAssigningAccessUserAssetCredentials;
        }
    }
}
