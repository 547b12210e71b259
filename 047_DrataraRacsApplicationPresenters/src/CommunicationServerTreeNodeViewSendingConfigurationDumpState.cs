/*
 * Handles the state in which a configuration synchronization dialog is shown for a communication
 * server. On entry it shows the dialog and returns the state machine to idle on OK, Cancel or
 * Error alike, so no outcome shows an error or reloads nodes here. The send-dump and
 * update-firmware commands arriving while in this state are refused through
 * ThrowInvalidOperationException.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class CommunicationServerTreeNodeViewSendingConfigurationDumpState : TreeNodeViewAddingChildNodeState, ICommunicationServerTreeNodeViewState
    {
        private readonly ICommunicationServerTreeNodeViewPresenterActions _actions;

        public CommunicationServerTreeNodeViewSendingConfigurationDumpState(ICommunicationServerTreeNodeViewPresenterFSM presenterFSM, ICommunicationServerTreeNodeViewPresenterActions actions, ICommunicationServerTreeNodeViewPresenterCommandStates commandStates)
                : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            // The call blocks until the dialog result is known. An unlisted result hits the
            // default branch and leaves the state machine in this state.
            switch (_actions.ShowConfigurationSynchronizationDialogView())
            {
                case ConfigurationSynchronizationViewDialogResult.OK:
                    Success();
                    break;
                case ConfigurationSynchronizationViewDialogResult.Cancel:
                    Canceled();
                    break;
                case ConfigurationSynchronizationViewDialogResult.Error:
                    Error();
                    break;
                default:
                    break;
            }
        }

        public override void Success()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        /// <summary>
        /// An error returns to idle without showing any message from this state.
        /// </summary>
        public override void Error()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public void OnSendConfigurationDumpCommand()
        {
            // Sending another dump while this state is active is refused.
            ThrowInvalidOperationException();
        }

        public void OnUpdateFirmwareCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
