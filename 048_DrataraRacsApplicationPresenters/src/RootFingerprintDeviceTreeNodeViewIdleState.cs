/*
 * Idle state for the fingerprint-device root folder that hides Add from operators without
 * system-administrator scope. It also rejects the device-specific commands, which do not apply to
 * the folder itself.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public class RootFingerprintDeviceTreeNodeViewIdleState : RootTreeNodeViewIdleState,
                                                              IRootFingerprintDeviceTreeNodeViewState
    {
        private readonly IRootFingerprintDevicesTreeNodeViewPresenterCommandStates _commandStates;
        private readonly IRootFingerprintDevicesTreeNodeViewPresenterActions _actions;

        public RootFingerprintDeviceTreeNodeViewIdleState(IRootFingerprintDevicesTreeNodeViewPresenterFSM presenterFSM,
            IRootFingerprintDevicesTreeNodeViewPresenterActions actions,
            IRootFingerprintDevicesTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
            _commandStates = commandStates;
        }

        public override void StateEntry()
        {
            base.StateEntry();
            // The command state change reaches the UI only after ApplyCommandStatesToCommandSource
            // pushes it. Without that call, Add would stay clickable.
            if (!Actions.HasCurrentOperatorSystemAdministratorScope())
            {
                _commandStates.AddCommandState = CommandState.INACTIVE;
                _actions.ApplyCommandStatesToCommandSource();
            }
        }
        #region --- ViewEvents ---

        public void OnEditCommand()
        {
            // Edit, delete, dump and configuration commands belong to individual device nodes, so
            // reaching any of them on the root folder throws.
            ThrowInvalidOperationException();
        }

        public void OnDeleteCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnSendConfigurationDumpCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnShowDeviceConfigurationViewCommand()
        {
            ThrowInvalidOperationException();
        }

        #endregion
    }
}
