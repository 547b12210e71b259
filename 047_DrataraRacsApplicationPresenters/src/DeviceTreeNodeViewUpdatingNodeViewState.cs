/*
 * Extends the generic updating state for device nodes. As the selected node is classified, it sets
 * the three device command states before the base handling runs. While updating, each device
 * command is rejected with an exception.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class DeviceTreeNodeViewUpdatingNodeViewState : TreeNodeViewUpdatingNodeViewState, IDeviceTreeNodeViewState
    {
        /// <summary>
        /// Typed as the device command-state interface, since the base type lacks the device
        /// command properties set below.
        /// </summary>
        private readonly IDeviceTreeNodeViewPresenterCommandStates _commandStates;

        public DeviceTreeNodeViewUpdatingNodeViewState(IDeviceTreeNodeViewPresenterFSM presenterFSM,
            IDeviceTreeNodeViewPresenterActions actions, IDeviceTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _commandStates = commandStates;
        }

        public override void SelectedDeletableNode()
        {
            // A deletable node enables replace and disables input status and device status; the
            // not-deletable branch sets exactly the opposite.
            _commandStates.DeviceReplaceCommandState = Dratara.Application.Commands.CommandState.Enabled;
            _commandStates.InputStatusCommandState = Dratara.Application.Commands.CommandState.Disabled;
            _commandStates.ShowDeviceStateCommandState = Dratara.Application.Commands.CommandState.Disabled;

            // The base handling runs only after the device command states have been set.
            base.SelectedDeletableNode();
        }

        public override void SelectedNotDeletableNode()
        {
            _commandStates.DeviceReplaceCommandState = Dratara.Application.Commands.CommandState.Disabled;
            _commandStates.InputStatusCommandState = Dratara.Application.Commands.CommandState.Enabled;
            _commandStates.ShowDeviceStateCommandState = Dratara.Application.Commands.CommandState.Enabled;

            base.SelectedNotDeletableNode();
        }

        public void OnReplaceCommand()
        {
            // Device commands are not valid while a node is being updated, so all three throw via
            // the base helper.
            ThrowInvalidOperationException();
        }

        public void OnInputReadStateCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnDeviceStatusCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
