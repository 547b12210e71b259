/*
 * Default device tree node state that rejects the replace, input read state and device status
 * commands by calling ThrowInvalidOperationException.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class DeviceTreeNodeViewState
        : TreeNodeViewState,
            IDeviceTreeNodeViewState
    {
        /// <summary>
        /// Passes the presenter FSM, actions and command states straight to the base state.
        /// </summary>
        public DeviceTreeNodeViewState(
            IDeviceTreeNodeViewPresenterFSM presenterFSM,
            IDeviceTreeNodeViewPresenterActions actions,
            IDeviceTreeNodeViewPresenterCommandStates commandStates
        )
            : base(presenterFSM, actions, commandStates) { }

        /// <summary>
        /// Virtual, so a derived state can accept replace; the other two handlers are not virtual
        /// and cannot be overridden.
        /// </summary>
        public virtual void OnReplaceCommand()
        {
            this.ThrowInvalidOperationException();
        }

        public void OnInputReadStateCommand()
        {
            this.ThrowInvalidOperationException();
        }

        public void OnDeviceStatusCommand()
        {
            this.ThrowInvalidOperationException();
        }
    }
}
