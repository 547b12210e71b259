/*
 * Idle state of an access controller node: it turns each controller command into a move to the
 * matching operation state. The two restart commands share one restart state and differ only in
 * the clear-dynamic-data flag they set first. The hardware resources command does not change
 * state. Instead it runs a chain of confirmations and views in place. Network assignment is
 * accepted and does nothing.
 */
using Dratara.Application.Commands;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    //*************************************************************************
    //
    // AccessControllerTreeNodeViewIdleState class
    // 
    // Purpose: to describe the IAccessControllerTreeNodeViewPresenter IDLE state
    //
    //*************************************************************************

    public class AccessControllerTreeNodeViewIdleState : TreeNodeViewIdleState, IAccessControllerTreeNodeViewState
    {
        /// <summary>
        /// Controller-specific views of the actions and command-flag objects that are also passed
        /// to the base constructor.
        /// </summary>
        private readonly IAccessControllerTreeNodeViewPresenterActions _actions;
        private readonly IAccessControllerTreeNodeViewPresenterCommandStates _commandStates;

        public AccessControllerTreeNodeViewIdleState(
            IAccessControllerTreeNodeViewPresenterFSM presenterFSM,
            IAccessControllerTreeNodeViewPresenterActions actions,
            IAccessControllerTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
            _commandStates = commandStates;
        }

        public void OnInitializeCommand()
        {
            // Each transition casts PresenterFSM to the controller FSM, which is the type the
            // constructor received, to reach the controller-only states.
            PresenterFSM.CurrentState = ((IAccessControllerTreeNodeViewPresenterFSM)PresenterFSM).StateInitializingController;
        }

        public void OnSendConfigurationDumpCommand()
        {
            PresenterFSM.CurrentState = ((IAccessControllerTreeNodeViewPresenterFSM)PresenterFSM).StateSendingConfigurationDump;
        }

        public void OnSetClockCommand()
        {
            PresenterFSM.CurrentState = ((IAccessControllerTreeNodeViewPresenterFSM)PresenterFSM).StateSettingClock;
        }

        public void OnRestartControllerCommand()
        {
            // The flag is set before the state changes, so it is already in place when the restart
            // state becomes current. The other restart command enables it instead.
            _actions.DisableClearDynamicDataFlag();

            PresenterFSM.CurrentState = ((IAccessControllerTreeNodeViewPresenterFSM)PresenterFSM).StateRestartController;
        }

        public void OnRestartControllerWithDynamicDataClearCommand()
        {
            // Enables dynamic data clearing and enters the same restart state as a plain restart.
            _actions.EnableClearDynamicDataFlag();

            PresenterFSM.CurrentState = ((IAccessControllerTreeNodeViewPresenterFSM)PresenterFSM).StateRestartController;
        }

        public void OnSetCommunicationKeyCommand()
        {
            PresenterFSM.CurrentState = ((IAccessControllerTreeNodeViewPresenterFSM)PresenterFSM).StateSetCommunicationKey;
        }

        public void OnSetLicenseFileCommand()
        {
            PresenterFSM.CurrentState = ((IAccessControllerTreeNodeViewPresenterFSM)PresenterFSM).StateSetLicenseFile;
        }

        public void OnUpdateFirmwareCommand()
        {
            PresenterFSM.CurrentState = ((IAccessControllerTreeNodeViewPresenterFSM)PresenterFSM).StateUpdateFirmware;
        }

        /// <summary>
        /// Accepted in idle, unlike the other states, but nothing happens.
        /// </summary>
        public void OnAssignNetworkCommand()
        {
        }

        public void OnShowControllerHardwareResourcesConfigurationViewCommand()
        {
            // Runs while staying idle. If the service-mode confirmation is declined, neither view
            // is shown and nothing changes.
            if (_actions.ShowSwitchControllerToServiceModeQueryConfirmation())
            {
                _actions.ShowControllerHardwareResourcesConfigurationView();

                // Verifier s'il y a une découverte à faire
                if (_actions.ShowDiscoveryControllerDevicesQueryConfirmation())
                {
                    _actions.ShowControllerInitializationDialogView();
                }
            }
        }
    }
}
