/*
 * Default state for a device-object tree node presenter: setting an output pattern and refreshing
 * the output both raise the base class's invalid-operation error, so only states with their own
 * handlers accept these commands.
 */
using Dratara.Application.Presenters.TreeView.Core;


namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class DeviceObjectTreeNodeViewState : TreeNodeViewState, IDeviceObjectTreeNodeViewState
    {
        public DeviceObjectTreeNodeViewState(IDeviceObjectTreeNodeViewPresenterFSM presenterFSM, IDeviceObjectTreeNodeViewPresenterActions actions, IDeviceObjectTreeNodeViewPresenterCommandStates commandStates) : base(
            presenterFSM,
            actions,
            commandStates)
        {
        }

        public void OnSetOutputPatternCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnRefreshOutputCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
