/*
 * Idle and updating states for device object nodes. The idle state moves the presenter to the
 * device FSM's set-output-pattern or refresh-output state when those commands arrive. The updating
 * state sets both output-line commands to Enabled or Disabled from the outcome of the node update,
 * then defers to the core handling.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class DeviceObjectTreeNodeViewIdleState : TreeNodeViewIdleState, IDeviceObjectTreeNodeViewState
    {
        private readonly IDeviceObjectTreeNodeViewPresenterActions _actions;
        private readonly IDeviceObjectTreeNodeViewPresenterCommandStates _commandStates;

        public DeviceObjectTreeNodeViewIdleState(IDeviceObjectTreeNodeViewPresenterFSM presenterFSM,
                                                     IDeviceObjectTreeNodeViewPresenterActions actions,
                                                     IDeviceObjectTreeNodeViewPresenterCommandStates commandStates)
            : base((ITreeNodeViewPresenterFSM)presenterFSM, (ITreeNodeViewPresenterActions)actions, (ITreeNodeViewPresenterCommandStates)commandStates)
        {
            _actions = actions;
            _commandStates = commandStates;
        }

        public void OnSetOutputPatternCommand()
        {
            // The as-cast yields null when the FSM is not a device FSM, which ends in a
            // NullReferenceException instead of a state change.
            PresenterFSM.CurrentState = (PresenterFSM as IDeviceObjectTreeNodeViewPresenterFSM).StateSelectParametersToSetOutputPattern;
        }

        public void OnRefreshOutputCommand()
        {
            // Moves to the refreshing-output state in the same way.
            PresenterFSM.CurrentState = (PresenterFSM as IDeviceObjectTreeNodeViewPresenterFSM).StateRefreshingOutput;
        }
    }

    public class DeviceObjectTreeNodeViewUpdatingNodeViewState : TreeNodeViewUpdatingNodeViewState
    {
        private readonly IDeviceObjectTreeNodeViewPresenterCommandStates _commandStates;
        private readonly IDeviceObjectTreeNodeViewPresenterActions _actions;

        public DeviceObjectTreeNodeViewUpdatingNodeViewState(IDeviceObjectTreeNodeViewPresenterFSM presenterFSM,
                                                      IDeviceObjectTreeNodeViewPresenterActions actions,
                                                      IDeviceObjectTreeNodeViewPresenterCommandStates commandStates)
            : base((ITreeNodeViewPresenterFSM)presenterFSM, (ITreeNodeViewPresenterActions)actions, (ITreeNodeViewPresenterCommandStates)commandStates)
        {
            _commandStates = commandStates;
            _actions = actions;
        }

        /// <summary>
        /// If the selected output is binary with modulation, both output commands become Enabled;
        /// any other output makes both Disabled. The command states are set before base.Success
        /// runs.
        /// </summary>
        public override void Success()
        {
            if (_actions.IsSelectedOutputBinaryWithModulation())
                CanExecuteOutputLineCommands();
            else
                CannotExecuteOutputLineCommands();
            base.Success();
        }

        public override void Error()
        {
            // A failed update disables both output commands whatever output is selected, so a
            // stale selection can't enable them.
            CannotExecuteOutputLineCommands();

            base.Error();
        }
        /// <summary>
        /// Keeps the two output commands switched together; neither helper changes one without the
        /// other.
        /// </summary>
        private void CannotExecuteOutputLineCommands()
        {
            _commandStates.SetOutputPatternCommandState = CommandState.Disabled;
            _commandStates.RefreshOutputCommandState = CommandState.Disabled;
        }

        private void CanExecuteOutputLineCommands()
        {
            _commandStates.SetOutputPatternCommandState = CommandState.Enabled;
            _commandStates.RefreshOutputCommandState = CommandState.Enabled;
        }
    }
}
