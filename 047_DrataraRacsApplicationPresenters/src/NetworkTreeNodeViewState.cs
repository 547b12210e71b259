/*
 * Network tree node state that rejects every network command: each of the five handlers calls the
 * inherited ThrowInvalidOperationException instead of changing the current state.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class NetworkTreeNodeViewState
        : TreeNodeViewState
        , INetworkTreeNodeViewState
    {
        /// <summary>
        /// Unlike the idle state, it takes the core FSM, actions and command-state interfaces, so
        /// it needs no network FSM and never casts.
        /// </summary>
        public NetworkTreeNodeViewState(
            ITreeNodeViewPresenterFSM controllerFSM,
            ITreeNodeViewPresenterActions actions,
            ITreeNodeViewPresenterCommandStates commandStates)
            : base(controllerFSM, actions, commandStates)
        {
        }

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
