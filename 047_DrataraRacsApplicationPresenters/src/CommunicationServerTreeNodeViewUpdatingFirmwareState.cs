/*
 * Shows the firmware update dialog when the communication server node's state machine enters this
 * state, then returns the machine to idle. StateEntry calls Success right after
 * ShowUpdateFirmwareDialogView returns, without looking at any result. Error and Canceled also go
 * back to idle.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class CommunicationServerTreeNodeViewUpdatingFirmwareState : TreeNodeViewAddingChildNodeState, ICommunicationServerTreeNodeViewState
    {
        #region Members

        private readonly ICommunicationServerTreeNodeViewPresenterActions _actions;

        #endregion Members

        #region Constructor

        public CommunicationServerTreeNodeViewUpdatingFirmwareState(ICommunicationServerTreeNodeViewPresenterFSM presenterFSM, ICommunicationServerTreeNodeViewPresenterActions actions, ICommunicationServerTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        #endregion Constructor

        #region ITreeNodeViewState Members

        public override void StateEntry()
        {
            // Nothing is read back from the dialog, so the next line moves to idle whether or not
            // the update happened.
            _actions.ShowUpdateFirmwareDialogView();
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

        /// <summary>
        /// While this state is current, both server commands are rejected through
        /// ThrowInvalidOperationException.
        /// </summary>
        public void OnSendConfigurationDumpCommand() { ThrowInvalidOperationException(); }
        public void OnUpdateFirmwareCommand() { ThrowInvalidOperationException(); }

        #endregion ITreeNodeViewState Members
    }
}
