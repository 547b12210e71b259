/*
 * Defines a fingerprint device tree node state that rejects both device commands. Each command
 * handler calls ThrowInvalidOperationException, so states derived from it support only the
 * commands they override.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public class FingerprintDeviceTreeNodeViewState : TreeNodeViewState, IFingerprintDeviceTreeNodeViewState
    {
        public FingerprintDeviceTreeNodeViewState(ITreeNodeViewPresenterFSM controllerFSM, ITreeNodeViewPresenterActions actions, ITreeNodeViewPresenterCommandStates commandStates)
            : base(controllerFSM, actions, commandStates) { }

        /// <summary>
        /// Calling either handler on this state reaches ThrowInvalidOperationException, which is
        /// expected to throw an InvalidOperationException.
        /// </summary>
        public void OnSendConfigurationDumpCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnShowDeviceConfigurationViewCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
