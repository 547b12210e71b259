/*
 * Idle state of the root communication-servers tree node presenter, the one state that accepts the
 * send-configuration-dump and update-firmware commands. Each handler only sets the presenter state
 * machine's current state to the matching command state.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    #region References

    using Dratara.Application.Presenters.TreeView.Core;
    #endregion

    public class RootCommunicationServersTreeNodeViewIdleState : RootTreeNodeViewIdleState, IRootCommunicationServersTreeNodeViewState
    {
        #region Constructors
        public RootCommunicationServersTreeNodeViewIdleState(IRootCommunicationServersTreeNodeViewPresenterFSM presenterFSM, IRootCommunicationServersTreeNodeViewPresenterActions actions, IRootCommunicationServersTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }
        #endregion

        #region IRootCommunicationServersTreeNodeViewEvents   
        public void OnSendConfigurationDumpCommand()
        {
            // PresenterFSM is cast to reach the communication-servers states. The constructor
            // receives the communication-servers interface, which is why the cast is expected to
            // work.
            this.PresenterFSM.CurrentState = (this.PresenterFSM as IRootCommunicationServersTreeNodeViewPresenterFSM).StateSendConfigurationDump;
        }

        public void OnUpdateFirmwareCommand()
        {
            this.PresenterFSM.CurrentState = (this.PresenterFSM as IRootCommunicationServersTreeNodeViewPresenterFSM).StateUpdateFirmware;
        }
        #endregion
    }
}
