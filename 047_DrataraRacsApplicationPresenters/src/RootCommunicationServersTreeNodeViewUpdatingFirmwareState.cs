/*
 * State a root communication servers tree node passes through when a firmware update is requested.
 * On entry it asks the presenter actions to show the update firmware dialog, then reports success
 * at once, which puts the presenter state machine back into its idle state. Success, Error and
 * Canceled all return to idle the same way. Both command handlers reject a command that arrives
 * while this state is current.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootCommunicationServersTreeNodeViewUpdatingFirmwareState : RootTreeNodeViewAddingChildNodeState, IRootCommunicationServersTreeNodeViewState
    {
        private readonly IRootCommunicationServersTreeNodeViewPresenterActions _actions;

        public RootCommunicationServersTreeNodeViewUpdatingFirmwareState(IRootCommunicationServersTreeNodeViewPresenterFSM presenterFSM,
            IRootCommunicationServersTreeNodeViewPresenterActions actions,
            IRootCommunicationServersTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            _actions.ShowUpdateFirmwareDialogView();
            // Success runs right after the dialog call returns, so the machine is idle again once
            // StateEntry finishes.
            Success();
        }

        public override void Success()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        #region IRootCommunicationServersTreeNodeViewEvents Members

        public void OnSendConfigurationDumpCommand()
        {
            // A configuration dump request is not accepted while this state is current.
            ThrowInvalidOperationException();
        }

        public void OnUpdateFirmwareCommand()
        {
            ThrowInvalidOperationException();
        }

        #endregion

    }
}
