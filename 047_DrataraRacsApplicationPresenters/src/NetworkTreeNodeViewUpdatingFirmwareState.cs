/*
 * Firmware-update state of the network tree node's state machine. On entry it shows the update
 * dialog and then moves straight back to idle. Success, error and cancel all lead to idle. Network
 * commands received while in this state throw an invalid-operation exception.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class NetworkTreeNodeViewUpdatingFirmwareState : TreeNodeViewAddingChildNodeState, INetworkTreeNodeViewState
    {
        private readonly INetworkTreeNodeViewPresenterActions _actions;

        public NetworkTreeNodeViewUpdatingFirmwareState(INetworkTreeNodeViewPresenterFSM presenterFSM, INetworkTreeNodeViewPresenterActions actions, INetworkTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            // Success is called right after this call returns, so the state is left as soon as the
            // dialog call ends.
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
        /// This handler and the four below it reject their commands while this state is current.
        /// </summary>
        public void OnAddNewAccessControllerCommand()
        {            
            ThrowInvalidOperationException();
        }

        public void OnShowControllerCreatorCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnEnrollNewDevicesCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnSendConfigurationDumpCommand()
        {
            ThrowInvalidOperationException();            
        }

        public void OnUpdateFirmwareCommand()
        {            
            ThrowInvalidOperationException();            
        }
    }
}
