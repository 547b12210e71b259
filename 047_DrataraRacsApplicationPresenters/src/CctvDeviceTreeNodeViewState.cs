/*
 * Two states of a tree node presenter state machine for CCTV devices. The general state passes
 * both CCTV commands to the inherited ThrowInvalidOperationException, while the idle state answers
 * them by switching the machine's current state.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class CctvDeviceTreeNodeViewState : TreeNodeViewState, ICctvDeviceTreeNodeViewState
    {
        public CctvDeviceTreeNodeViewState(ITreeNodeViewPresenterFSM controllerFSM,
            ITreeNodeViewPresenterActions actions, ITreeNodeViewPresenterCommandStates commandStates)
            : base(controllerFSM, actions, commandStates)
        {
        }

        public void OnSendConfigurationDumpCommand()
        {
            ThrowInvalidOperationException();
        }
        public void OnInitializeDeviceCommand()
        {
            ThrowInvalidOperationException();
        }
    }

    public class CctvDeviceTreeNodeViewIdleState : TreeNodeViewIdleState, ICctvDeviceTreeNodeViewState
    {
        /// <summary>
        /// The explicit cast fails at runtime if the passed machine does not also implement
        /// ITreeNodeViewPresenterFSM.
        /// </summary>
        public CctvDeviceTreeNodeViewIdleState(ICctvDeviceTreeNodeViewPresenterFSM presenterFSM, 
            ICctvDeviceTreeNodeViewPresenterActions actions, ICctvDeviceTreeNodeViewPresenterCommandStates commandStates) : 
            base((ITreeNodeViewPresenterFSM)presenterFSM, actions, commandStates)
        {
            
        }

        public void OnSendConfigurationDumpCommand()
        {
            // If PresenterFSM is not an ICctvDeviceTreeNodeViewPresenterFSM, the as-cast yields
            // null and reading the state throws NullReferenceException.
            PresenterFSM.CurrentState = (PresenterFSM as ICctvDeviceTreeNodeViewPresenterFSM).StateSendingConfigurationDump;
        }

        public void OnInitializeDeviceCommand()
        {
            // This uses the same cast as the dump command, but selects the initializing-device
            // state.
            PresenterFSM.CurrentState = (PresenterFSM as ICctvDeviceTreeNodeViewPresenterFSM).StateInitializingDevice;
        }
    }
}
