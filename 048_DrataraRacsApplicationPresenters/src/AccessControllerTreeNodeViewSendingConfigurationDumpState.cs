/*
 * Shows the configuration synchronization dialog as one state of the tree node presenter's state
 * machine and picks the next state from the dialog's result. Success and error both move the
 * machine to the node-view update state, so the node is refreshed after any attempt that was not
 * canceled. Cancel goes straight back to idle. This state overrides all three handlers and calls
 * no show or log actions itself.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public class AccessControllerTreeNodeViewSendingConfigurationDumpState : AccessControllerTreeNodeViewState
    {
        private readonly IAccessControllerTreeNodeViewPresenterActions _actions;

        public AccessControllerTreeNodeViewSendingConfigurationDumpState(
            IAccessControllerTreeNodeViewPresenterFSM presenterFSM,
            IAccessControllerTreeNodeViewPresenterActions actions,
            IAccessControllerTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            // The dialog returns its own result type rather than OperationResult, and each of its
            // three values maps one to one onto a handler.
            var configurationSynchronizationViewDialogResult =
              _actions.ShowConfigurationSynchronizationDialogView();

            switch (configurationSynchronizationViewDialogResult)
            {
                case ConfigurationSynchronizationViewDialogResult.Success:
                    Success();
                    break;
                case ConfigurationSynchronizationViewDialogResult.Canceled:
                    Canceled();
                    break;
                case ConfigurationSynchronizationViewDialogResult.Error:
                    Error();
                    break;
                default:
                    // An unexpected dialog result throws instead of choosing a next state.
                    throw new ArgumentOutOfRangeException(nameof(configurationSynchronizationViewDialogResult));
            }
        }

        public override void Success()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
        }

        public override void Canceled()
        {
            // Cancel skips the node-view refresh that both other outcomes lead to.
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            // An error still refreshes the node view, the same path as success.
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
        }
    }
}
