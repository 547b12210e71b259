/*
 * Runs the communication-server tree node while its child nodes are being filled. On success it
 * re-enables all commands, raises the child-nodes-filled notification and returns the presenter
 * state machine to idle, while both server-specific commands go to the inherited
 * ThrowInvalidOperationException helper.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Infrastructure.Logging;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class CommunicationServerTreeNodeViewFillingChildNodesState : TreeNodeViewFillingChildNodesState, ICommunicationServerTreeNodeViewState
    {
        /// <summary>
        /// Takes the communication-server variants of the FSM, actions and command-state interfaces
        /// and passes them to the base state.
        /// </summary>
        public CommunicationServerTreeNodeViewFillingChildNodesState(ICommunicationServerTreeNodeViewPresenterFSM presenterFSM, ICommunicationServerTreeNodeViewPresenterActions actions, ICommunicationServerTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
        }

        /// <summary>
        /// The casts reach the base-actions members. Setting CurrentState to StateIdle comes last,
        /// after the commands and notification.
        /// </summary>
        public override void Success()
        {
            ((IBaseTreeNodeViewPresenterActions) Actions).SetAllCommandsStateCanExecute();
            ((IBaseTreeNodeViewPresenterActions) Actions).NotifyEventChildNodesFilled();
           
            base.PresenterFSM.CurrentState = base.PresenterFSM.StateIdle;
        }

        #region ICommunicationServerTreeNodeViewEvents members
        public void OnSendConfigurationDumpCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnUpdateFirmwareCommand()
        {
            ThrowInvalidOperationException();
        }

        #endregion

    }
}
