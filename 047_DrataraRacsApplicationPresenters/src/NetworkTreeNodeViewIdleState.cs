/*
 * Idle state of the network tree node presenter's state machine: each network command handler
 * moves the machine on by setting PresenterFSM.CurrentState to the matching state object from
 * INetworkTreeNodeViewPresenterFSM.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class NetworkTreeNodeViewIdleState
        : TreeNodeViewIdleState
        , INetworkTreeNodeViewState
    {
        /// <summary>
        /// Hands the network-typed FSM, actions and command states to the core idle state, which
        /// exposes the FSM as PresenterFSM.
        /// </summary>
        public NetworkTreeNodeViewIdleState(
            INetworkTreeNodeViewPresenterFSM presenterFSM,
            INetworkTreeNodeViewPresenterActions actions,
            INetworkTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        public void OnAddNewAccessControllerCommand()
        {
            // The as-cast yields null if PresenterFSM is not the network FSM, and reading the
            // property then throws NullReferenceException.
            PresenterFSM.CurrentState = (PresenterFSM as INetworkTreeNodeViewPresenterFSM)
                .StateAddingAccessController;
        }

        public void OnShowControllerCreatorCommand()
        {
            PresenterFSM.CurrentState = (PresenterFSM as INetworkTreeNodeViewPresenterFSM)
                .StateShowControllerCreationWizard;
        }

        public void OnEnrollNewDevicesCommand()
        {
            PresenterFSM.CurrentState = (PresenterFSM as INetworkTreeNodeViewPresenterFSM)
                .StateEnrollingNewDevices;
        }

        public void OnSendConfigurationDumpCommand()
        {
            PresenterFSM.CurrentState = (PresenterFSM as INetworkTreeNodeViewPresenterFSM)
                .StateSendConfigurationDump;
        }

        public void OnUpdateFirmwareCommand()
        {
            PresenterFSM.CurrentState = (PresenterFSM as INetworkTreeNodeViewPresenterFSM)
                .StateUpdateFirmware;
        }
    }
}
