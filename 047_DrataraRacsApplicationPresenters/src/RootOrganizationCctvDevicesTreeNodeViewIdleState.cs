/*
 * Idle state of the presenter state machine for the root organization CCTV devices tree node. It
 * accepts the assign-CCTV-devices command by moving the machine into its assigning state.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationCctvDevicesTreeNodeViewIdleState : RootTreeNodeViewIdleState, IRootOrganizationCctvDevicesTreeNodeViewState, IRootOrganizationCctvDevicesTreeNodeViewEvents
    {
        public RootOrganizationCctvDevicesTreeNodeViewIdleState(IRootOrganizationCctvDevicesTreeNodeViewPresenterFSM presenterFSM, IRootOrganizationCctvDevicesTreeNodeViewPresenterActions actions, IRootOrganizationCctvDevicesTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates) {}

        public void OnAssignCctvDevicesCommand()
        {
            (PresenterFSM as IRootOrganizationCctvDevicesTreeNodeViewPresenterFSM).CurrentState = (PresenterFSM as IRootOrganizationCctvDevicesTreeNodeViewPresenterFSM).StateAssigningCctvDevices;
        }
    }
}
