/*
 * Models the state of the access credential tree node presenter's state machine while the node
 * view is being updated. It reuses the generic tree node updating state and adds the credential
 * command states as the selection changes. Each credential command handler here rejects the
 * command through ThrowInvalidOperationException.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessCredentialTreeNodeViewUpdatingNodeViewState : TreeNodeViewUpdatingNodeViewState, IAccessCredentialTreeNodeViewState
    {
        private readonly IAccessCredentialTreeNodeViewPresenterActions _actions;
        private readonly IAccessCredentialTreeNodeViewPresenterCommandStates _commandStates;

        public AccessCredentialTreeNodeViewUpdatingNodeViewState(IAccessCredentialTreeNodeViewPresenterFSM presenterFSM, IAccessCredentialTreeNodeViewPresenterActions actions,
            IAccessCredentialTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
            _commandStates = commandStates;
        }

        /// <summary>
        /// Base runs first so the credential rules below overwrite any command state it set.
        /// </summary>
        public override void SelectedEditableNode()
        {
            base.SelectedEditableNode();

            _commandStates.AddCredentialAuthenticationFactorCommandState = CommandState.Normal;

            // For a master credential both usage limit commands stay disabled even on an editable
            // node.
            if (_actions.IsMasterCredentialSelected)
            {
                _commandStates.ReadCredentialUsageLimitsCommandState = CommandState.Disable;
                _commandStates.SetCredentialUsageLimitsCommandState = CommandState.Disable;
            }
            else
            {
                _commandStates.ReadCredentialUsageLimitsCommandState = CommandState.Normal;
                _commandStates.SetCredentialUsageLimitsCommandState = CommandState.Normal;
            }
        }

        /// <summary>
        /// Read and set usage limits are disabled first, and the card box branch then turns them
        /// into NotApplicable.
        /// </summary>
        public override void SelectedNotEditableNode()
        {
            _commandStates.ReadCredentialUsageLimitsCommandState = CommandState.Disable;
            _commandStates.SetCredentialUsageLimitsCommandState = CommandState.Disable;

            // For a card box the base handler is skipped entirely. The cast to
            // ITreeNodeViewPresenterCommandStates reaches EditCommandState through the base
            // interface.
            if (_actions.IsCardBox())
            {
                ((ITreeNodeViewPresenterCommandStates)_commandStates).EditCommandState = CommandState.NotApplicable;
                _commandStates.ReadCredentialUsageLimitsCommandState = CommandState.NotApplicable;
                _commandStates.SetCredentialUsageLimitsCommandState = CommandState.NotApplicable;
                _commandStates.ResetCredentialAPBCommandState = CommandState.NotApplicable;
            }
            else
            {
                // Base runs before the add factor command is disabled, so the base cannot reset
                // that command.
                base.SelectedNotEditableNode();

                _commandStates.AddCredentialAuthenticationFactorCommandState = CommandState.Disable;
            }
        }

        /// <summary>
        /// Card boxes mark delete, usage limit and anti-passback reset commands NotApplicable
        /// instead of running the base handler.
        /// </summary>
        public override void SelectedNotDeletableNode()
        {
            if (_actions.IsCardBox())
            {
                ((ITreeNodeViewPresenterCommandStates)_commandStates).DeleteCommandState = CommandState.NotApplicable;
                _commandStates.ReadCredentialUsageLimitsCommandState = CommandState.NotApplicable;
                _commandStates.SetCredentialUsageLimitsCommandState = CommandState.NotApplicable;
                _commandStates.ResetCredentialAPBCommandState = CommandState.NotApplicable;
            }
            else
            {
                base.SelectedNotDeletableNode();
            }
        }

        /// <summary>
        /// The credential commands are not accepted while the node view updates, so each handler
        /// below rejects its command.
        /// </summary>
        public void OnAddCredentialAuthenticationFactorCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnAssingAccessUserObjectCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnShowPresentAccessPreviewCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnReadCredentialUsageLimitsCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnSetCredentialUsageLimitsCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnResetCredentialAPBCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
