/*
 * Runs controller initialization as one state of the node's state machine. On entry it shows the
 * initialization dialog and maps the result onto Success, Canceled or Error. Success and Canceled
 * both move to the updating state, and Success also collapses and re-expands the node. Error
 * returns to idle. Every command that arrives during this state is rejected.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    /// <summary>
    /// Builds on the base adding-child-node state and implements the virtual-controller command
    /// handlers itself.
    /// </summary>
    public class VirtualControllerTreeNodeViewInitializingState : TreeNodeViewAddingChildNodeState,
        IVirtualControllerTreeNodeViewState
    {
        private readonly IVirtualControllerTreeNodeViewPresenterActions _actions;

        public VirtualControllerTreeNodeViewInitializingState(
            IVirtualControllerTreeNodeViewPresenterFSM presenterFSM,
            IVirtualControllerTreeNodeViewPresenterActions actions,
            IVirtualControllerTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            switch (_actions.ShowControllerInitializationDialogView())
            {
                case StandardDialogResult.Success:
                    Success();
                    break;
                case StandardDialogResult.Canceled:
                    Canceled();
                    break;
                case StandardDialogResult.Error:
                    Error();
                    break;
                default:
                    // A dialog result outside the three cases throws NotImplementedException.
                    throw new NotImplementedException();
            }
        }

        public override void Success()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
            // Collapse and Expand run after the switch, while the updating state is already
            // current.
            Actions.Collapse();
            Actions.Expand();
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
        }

        public override void Error()
        {
            // Unlike a cancel, an error skips the view update and goes straight back to idle.
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        /// <summary>
        /// Each command handler below calls the base rejection helper, so no command can start
        /// while this state is current.
        /// </summary>
        public void OnInitializeCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnSendConfigurationDumpCommand()
        {

            ThrowInvalidOperationException();
        }

        public void OnSetClockCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnRestartControllerCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnSetCommunicationKeyCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnSetLicenseFileCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnConfigurationDumpCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnExportWaitingEventsCommand()
        {

            ThrowInvalidOperationException();
        }
    }
}
