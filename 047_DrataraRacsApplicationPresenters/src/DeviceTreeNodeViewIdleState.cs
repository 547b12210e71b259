/*
 * Extends the generic idle state with three device commands. Each command only switches the
 * presenter's current state to a dedicated state object, and that state's own entry logic then
 * does the work.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.TreeView.Core;

    public class DeviceTreeNodeViewIdleState : TreeNodeViewIdleState, IDeviceTreeNodeViewState
    {
        /// <summary>
        /// Typed as the device state machine because the base reference does not expose the
        /// device-specific state properties used below.
        /// </summary>
        private readonly IDeviceTreeNodeViewPresenterFSM _presenterFSM;

        public DeviceTreeNodeViewIdleState(IDeviceTreeNodeViewPresenterFSM presenterFSM,
            IDeviceTreeNodeViewPresenterActions actions, IDeviceTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _presenterFSM = presenterFSM;
        }

        public void OnReplaceCommand()
        {
            _presenterFSM.CurrentState = _presenterFSM.StateSelectDeviceToReplace;
        }

        public void OnInputReadStateCommand()
        {
            _presenterFSM.CurrentState = _presenterFSM.StateShowingInputStatus;
        }

        public void OnDeviceStatusCommand()
        {
            _presenterFSM.CurrentState = _presenterFSM.StateShowingDeviceStatus;
        }
    }
}
