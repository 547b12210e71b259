/*
 * Refreshes a controller node and recalculates its controller command flags. Success sets the
 * flags from two checks, whether the controller is enabled and whether it is initialized, and then
 * defers to the core updating state's Success. Unlike the filling state, it does not reset all
 * commands first, so any flag it does not assign keeps its earlier value. Every controller command
 * is rejected while this state is current.
 */
using Dratara.Application.Commands;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    //*************************************************************************
    //
    // AccessControllerTreeNodeViewUpdatingNodeViewState class
    // 
    // Purpose: to describe the IAccessControllerTreeNodeViewPresenter updating node view state
    //
    //*************************************************************************

    public class AccessControllerTreeNodeViewUpdatingNodeViewState : TreeNodeViewUpdatingNodeViewState, IAccessControllerTreeNodeViewState
    {
        /// <summary>
        /// Same objects that are passed to the base constructor, held as controller types to reach
        /// the controller checks and the controller command flags.
        /// </summary>
        private readonly IAccessControllerTreeNodeViewPresenterActions _actions;
        private readonly IAccessControllerTreeNodeViewPresenterCommandStates _commandStates;

        public AccessControllerTreeNodeViewUpdatingNodeViewState(
            IAccessControllerTreeNodeViewPresenterFSM presenterFSM,
            IAccessControllerTreeNodeViewPresenterActions actions,
            IAccessControllerTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
            _commandStates = commandStates;
        }

        /// <summary>
        /// Example: an enabled, initialized controller gets Initialize, ConfigureHardwareResources,
        /// SetLicenseFile, dump, clock, restart and UpdateFirmware all Normal.
        /// SetCommunicationKeyCommandState is only assigned when the controller is disabled, so
        /// otherwise it keeps its previous value. A disabled controller gets all eight flags
        /// Disabled.
        /// </summary>
        public override void Success()
        {
            if (_actions.IsCurrentControllerEnable() == true)
            {
                _commandStates.InitializeControllerCommandState = CommandState.Normal;
                _commandStates.ConfigureHardwareResourcesCommandState = CommandState.Normal;
                _commandStates.SetLicenseFileCommandState = CommandState.Normal;

                // Dump, clock, restart and firmware update also require initialization; the three
                // flags above depend only on the controller being enabled.
                if (_actions.IsCurrentControllerInitialized() == true)
                {
                    _commandStates.SendingConfigurationDumpCommandState = CommandState.Normal;
                    _commandStates.SetClockCommandState = CommandState.Normal;
                    _commandStates.RestartControllerCommandState = CommandState.Normal;
                    _commandStates.UpdateFirmwareCommandState = CommandState.Normal;
                }
                else
                {
                    _commandStates.SendingConfigurationDumpCommandState = CommandState.Disabled;
                    _commandStates.SetClockCommandState = CommandState.Disabled;
                    _commandStates.RestartControllerCommandState = CommandState.Disabled;
                    _commandStates.UpdateFirmwareCommandState = CommandState.Disabled;
                }
            }
            else
            {
                _commandStates.InitializeControllerCommandState = CommandState.Disabled;
                _commandStates.ConfigureHardwareResourcesCommandState = CommandState.Disabled;
                _commandStates.SendingConfigurationDumpCommandState = CommandState.Disabled;
                _commandStates.SetClockCommandState = CommandState.Disabled;
                _commandStates.RestartControllerCommandState = CommandState.Disabled;
                _commandStates.SetCommunicationKeyCommandState = CommandState.Disabled;
                _commandStates.SetLicenseFileCommandState = CommandState.Disabled;
                _commandStates.UpdateFirmwareCommandState = CommandState.Disabled;
            }

            // Called last, so whatever the base Success does, including any state change, happens
            // after every flag here is final.
            base.Success();
        }

        /// <summary>
        /// Each controller command throws while the node view is being updated.
        /// </summary>
        public void OnInitializeCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnSendConfigurationDumpCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnSetClockCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnRestartControllerCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnRestartControllerWithDynamicDataClearCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnSetCommunicationKeyCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnSetLicenseFileCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnUpdateFirmwareCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnAssignNetworkCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnShowControllerHardwareResourcesConfigurationViewCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
