/*
 * Transient device node state whose entry shows the device status and then sets Idle as the
 * current state, so it never remains current after StateEntry finishes.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class DeviceTreeNodeViewShowingDeviceStatusState : DeviceTreeNodeViewState
    {
        private readonly IDeviceTreeNodeViewPresenterActions _actions;

        public DeviceTreeNodeViewShowingDeviceStatusState(IDeviceTreeNodeViewPresenterFSM presenterFSM,
                                                          IDeviceTreeNodeViewPresenterActions actions,
                                                          IDeviceTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            _actions.ShowDeviceStatus();
            // Returns to Idle only after ShowDeviceStatus returns.
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
