/*
 * Transient device node state whose entry shows the input read status and then sets Idle as the
 * current state, so it never remains current after StateEntry finishes.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class DeviceTreeNodeViewShowingInputStatusState : DeviceTreeNodeViewState
    {
        private readonly IDeviceTreeNodeViewPresenterActions _actions;

        public DeviceTreeNodeViewShowingInputStatusState(IDeviceTreeNodeViewPresenterFSM presenterFSM,
                                                          IDeviceTreeNodeViewPresenterActions actions,
                                                          IDeviceTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            _actions.ShowModalInputReadStatus();
            // Returns to Idle only after ShowModalInputReadStatus returns.
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
