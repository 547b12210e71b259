/*
 * Filling-child-nodes state of the root communication-servers tree node presenter. On success it
 * makes every command executable, raises the child-nodes-filled notification and returns the state
 * machine to its idle state. The send-configuration-dump and update-firmware commands are answered
 * here by calling ThrowInvalidOperationException.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    #region Refences

    using Dratara.Application.Presenters.TreeView.Core;
    #endregion

    public class RootCommunicationServersTreeNodeViewFillingChildNodesState : RootTreeNodeViewFillingChildNodesState, IRootCommunicationServersTreeNodeViewState
    {
        #region Constructors
        public RootCommunicationServersTreeNodeViewFillingChildNodesState(IRootCommunicationServersTreeNodeViewPresenterFSM presenterFSM, IRootCommunicationServersTreeNodeViewPresenterActions actions, IRootCommunicationServersTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }
        #endregion

        #region IRootCommunicationServersTreeNodeViewEvents   
        public override void Success()
        {
            // Command states are set before the filled notification is raised, and the switch to
            // idle comes last.
            Actions.SetAllCommandsStateCanExecute();
            Actions.NotifyEventChildNodesFilled();

            this.PresenterFSM.CurrentState = this.PresenterFSM.StateIdle;
        }

        /// <summary>
        /// Only the idle state moves the presenter on for this command.
        /// </summary>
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
