/*
 * Defines the idle state of a fingerprint device tree node's presenter state machine. On entry it
 * runs the base idle setup, then disables the delete and configure-device commands for operators
 * without system-administrator scope and pushes the changed states to the command source. The
 * send-configuration-dump command moves the machine to another state, while the device
 * configuration command opens the view and leaves the current state as it is.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public class FingerprintDeviceTreeNodeViewIdleState : TreeNodeViewIdleState, IFingerprintDeviceTreeNodeViewState
    {
        private readonly IFingerprintDeviceTreeNodeViewPresenterActions _actions;
        private readonly IFingerprintDeviceTreeNodeViewPresenterCommandStates _commandStates;

        public FingerprintDeviceTreeNodeViewIdleState(IFingerprintDeviceTreeNodeViewPresenterFSM presenterFSM, IFingerprintDeviceTreeNodeViewPresenterActions actions, IFingerprintDeviceTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
            _commandStates = commandStates;
        }

        public override void StateEntry()
        {
            base.StateEntry();

            // The command states are only narrowed here, never re-enabled, so operators with
            // system-administrator scope keep whatever the base entry and the presenter set.
            if (!Actions.HasCurrentOperatorSystemAdministratorScope())
            {
                _commandStates.DeleteCommandState = CommandState.Disabled;
                _commandStates.ConfigureDeviceCommandState = CommandState.Disabled;

                _actions.ApplyCommandStatesToCommandSource();
            }
        }

        public void OnSendConfigurationDumpCommand()
        {
            // The stored FSM is cast to the fingerprint-specific interface because only that
            // interface exposes StateSendingConfigurationDump; assigning CurrentState hands later
            // commands to that state.
            PresenterFSM.CurrentState = (PresenterFSM as IFingerprintDeviceTreeNodeViewPresenterFSM).StateSendingConfigurationDump;
        }

        public void OnShowDeviceConfigurationViewCommand()
        {
            _actions.ShowDeviceConfigurationView();
        }
    }
}
