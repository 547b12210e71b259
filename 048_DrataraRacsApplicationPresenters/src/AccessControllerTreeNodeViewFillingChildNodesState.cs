/*
 * Finishes filling a controller node's children by setting the controller command flags and then
 * handing control to idle. Success first marks all commands executable, then overrides the
 * controller commands based on two checks: whether the controller is enabled and whether it is
 * initialized. It notifies listeners and moves to idle. Commands that arrive while this state is
 * current mostly jump to the same operation states that idle uses. The two restart handlers do
 * nothing here, and network assignment and hardware configuration throw.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    //*************************************************************************
    //
    // AccessControllerTreeNodeViewFillingChildNodesState class
    // 
    // Purpose: to describe the IAccessControllerTreeNodeViewPresenter filling child nodes state
    //
    //*************************************************************************

    public class AccessControllerTreeNodeViewFillingChildNodesState : TreeNodeViewFillingChildNodesState, IAccessControllerTreeNodeViewState
    {
        /// <summary>
        /// Same objects that are passed to the base constructor, kept under their
        /// controller-specific types so controller checks and controller command flags can be used
        /// directly.
        /// </summary>
        private readonly IAccessControllerTreeNodeViewPresenterActions _actions;
        private readonly IAccessControllerTreeNodeViewPresenterCommandStates _commandStates;

        public AccessControllerTreeNodeViewFillingChildNodesState(IAccessControllerTreeNodeViewPresenterFSM presenterFSM,
                                                                  IAccessControllerTreeNodeViewPresenterActions actions,
                                                                  IAccessControllerTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
            _commandStates = commandStates;
        }

        /// <summary>
        /// Example: enabled but not initialized leaves Initialize, ConfigureHardwareResources and
        /// SetLicenseFile Normal, and Disabled for dump, clock, restart and communication key. A
        /// disabled controller gets all seven Disabled. UpdateFirmwareCommandState is not assigned
        /// here, so it keeps whatever SetAllCommandsStateCanExecute gave it.
        /// </summary>
        public override void Success()
        {
            // Must run first: the assignments below overwrite its result for the controller
            // commands, and reversing the order would undo them.
            Actions.SetAllCommandsStateCanExecute();

            if (_actions.IsCurrentControllerEnable() == true)
            {
                _commandStates.InitializeControllerCommandState = CommandState.Normal;
                _commandStates.ConfigureHardwareResourcesCommandState = CommandState.Normal;
                _commandStates.SetLicenseFileCommandState = CommandState.Normal;

                // Only checked for an enabled controller; these four commands need both
                // conditions, while the three set above need only the controller to be enabled.
                if (_actions.IsCurrentControllerInitialized() == true)
                {
                    _commandStates.SendingConfigurationDumpCommandState = CommandState.Normal;
                    _commandStates.SetClockCommandState = CommandState.Normal;
                    _commandStates.RestartControllerCommandState = CommandState.Normal;
                    _commandStates.SetCommunicationKeyCommandState = CommandState.Normal;
                }
                else
                {
                    _commandStates.SendingConfigurationDumpCommandState = CommandState.Disabled;
                    _commandStates.SetClockCommandState = CommandState.Disabled;
                    _commandStates.RestartControllerCommandState = CommandState.Disabled;
                    _commandStates.SetCommunicationKeyCommandState = CommandState.Disabled;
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
            }

            // Sent only after every flag has its final value for this fill.
            Actions.NotifyEventChildNodesFilled();

            // Leaving for idle ends the fill; later commands are then handled by
            // AccessControllerTreeNodeViewIdleState.
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public void OnInitializeCommand()
        {
            // The cast holds because the constructor takes an
            // IAccessControllerTreeNodeViewPresenterFSM and passes that same object to the base,
            // which exposes it under the generic tree FSM type.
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

        /// <summary>
        /// Both restart commands are accepted but do nothing while this state is current; no
        /// transition and no flag change.
        /// </summary>
        public void OnRestartControllerCommand()
        {
        }

        public void OnRestartControllerWithDynamicDataClearCommand()
        {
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
        /// These two commands throw through the base helper instead of being handled.
        /// </summary>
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
