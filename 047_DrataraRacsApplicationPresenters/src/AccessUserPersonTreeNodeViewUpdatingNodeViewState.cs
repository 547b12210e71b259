/*
 * Updating state of an access user person node. Each person-specific command handler throws
 * through ThrowInvalidOperationException. The selection overrides keep the base behaviour and then
 * set the command states: on an editable node the assign-credentials, edit and delete commands are
 * enabled, and on a non-editable node they are disabled. The assets command depends on the
 * operator's scope. For a system administrator it follows the node's editability, and for anyone
 * else it is hidden in both cases. The location, reset and card-template commands are not changed
 * by these overrides.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessUserPersonTreeNodeViewUpdatingNodeViewState
        : TreeNodeViewUpdatingNodeViewState, IAccessUserPersonTreeNodeViewState
    {
        /// <summary>
        /// The command-state holder the presenter passed in, kept so this state can set the person
        /// commands.
        /// </summary>
        private readonly IAccessUserPersonTreeNodeViewPresenterCommandStates _commandStates;

        public AccessUserPersonTreeNodeViewUpdatingNodeViewState(
            IAccessUserPersonTreeNodeViewPresenterFSM presenterFSM,
            IAccessUserPersonTreeNodeViewPresenterActions actions,
            IAccessUserPersonTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _commandStates = commandStates;
        }

        /// <summary>
        /// This handler and each one below it reject its command in this state.
        /// </summary>
        public void OnAssignAccessCredentialCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnAssignAccessUserAssetCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnShowPersonEditOnlineWizardCommmand()
        {
            ThrowInvalidOperationException();
        }

        public void OnShowPersonDeleteOnlineWizardCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnShowUserLocationCommand()
        {
            ThrowInvalidOperationException();
        }
        
        public void OnResetCredentialAPBCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnShowCardTemplateSelectViewCommand()
        {
            ThrowInvalidOperationException();
        }

        /// <summary>
        /// The base selection behaviour runs first, and then the command states below are set.
        /// </summary>
        public override void SelectedEditableNode()
        {
            base.SelectedEditableNode();
            _commandStates.AssignAccessCredentialsCommandState = CommandState.Enabled;
            _commandStates.ShowPersonOnlineEditCommandState = CommandState.Enabled;
            _commandStates.ShowPersonOnlineDeleteCommandState = CommandState.Enabled;

            // Example: for a system administrator the assets command becomes Enabled, and for
            // anyone else it becomes Hidden.
            if (Actions.HasCurrentOperatorSystemAdministratorScope())
            _commandStates.AssignAccessUserAssetsCommandState = CommandState.Enabled;
            else
            _commandStates.AssignAccessUserAssetsCommandState = CommandState.Hidden;    
        }

        /// <summary>
        /// Mirrors SelectedEditableNode but disables the same three commands.
        /// </summary>
        public override void SelectedNotEditableNode()
        {
            base.SelectedNotEditableNode();
            _commandStates.AssignAccessCredentialsCommandState = CommandState.Disabled;
            _commandStates.ShowPersonOnlineEditCommandState = CommandState.Disabled;
            _commandStates.ShowPersonOnlineDeleteCommandState = CommandState.Disabled;

            // A system administrator sees the assets command disabled, while for anyone else it
            // stays hidden.
            if (Actions.HasCurrentOperatorSystemAdministratorScope())
                _commandStates.AssignAccessUserAssetsCommandState = CommandState.Disabled;
            else
                _commandStates.AssignAccessUserAssetsCommandState = CommandState.Hidden;
        }
    }
}
