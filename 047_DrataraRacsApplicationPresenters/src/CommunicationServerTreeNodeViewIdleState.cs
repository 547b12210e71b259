/*
 * Handles commands for a communication server tree node while the node is idle. The
 * send-configuration-dump and firmware-update commands switch the presenter's state machine to
 * their dedicated states. Deleting is refused with a message while the selected server is active;
 * otherwise the base idle-state deletion runs.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class CommunicationServerTreeNodeViewIdleState : TreeNodeViewIdleState, ICommunicationServerTreeNodeViewState
    {
        private ICommunicationServerTreeNodeViewPresenterActions _actions;
        public CommunicationServerTreeNodeViewIdleState(ICommunicationServerTreeNodeViewPresenterFSM presenterFSM, 
            ICommunicationServerTreeNodeViewPresenterActions actions, ICommunicationServerTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public void OnSendConfigurationDumpCommand()
        {
            // The `as` cast yields null if PresenterFSM does not implement the communication
            // server FSM interface, and reading the state then throws NullReferenceException.
            PresenterFSM.CurrentState = (PresenterFSM as ICommunicationServerTreeNodeViewPresenterFSM).StateSendConfigurationDump;
        }

        public void OnUpdateFirmwareCommand()
        {
            PresenterFSM.CurrentState = (PresenterFSM as ICommunicationServerTreeNodeViewPresenterFSM).StateUpdateFirmware;
        }

        /// <summary>
        /// The active-server check comes first, so base.OnDeleteCommand never runs for an active
        /// server.
        /// </summary>
        public override void OnDeleteCommand()
        {
            if (_actions.IsSelectedCommunicationServerActive())
            {
                _actions.ShowCannotDeleteActiveCommunicationServerMessage();
            }
            else
            {
                base.OnDeleteCommand();
            }
        }
    }
}
