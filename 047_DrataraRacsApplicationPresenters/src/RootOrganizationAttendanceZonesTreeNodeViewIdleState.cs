/*
 * Idle state of the attendance-zones root node presenter. When the assign command arrives, it
 * moves the state machine into its assigning state.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationAttendanceZonesTreeNodeViewIdleState : RootTreeNodeViewIdleState, IRootOrganizationAttendanceZonesTreeNodeViewState
    {
        public RootOrganizationAttendanceZonesTreeNodeViewIdleState(IRootOrganizationAttendanceZonesTreeNodeViewPresenterFSM presenterFSM, IRootOrganizationAttendanceZonesTreeNodeViewPresenterActions actions, IRootOrganizationAttendanceZonesTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
        }

        public void OnAssignAttendanceZonesCommand()
        {
            // The cast is needed because the general PresenterFSM type does not expose the
            // assigning state; the constructor receives this FSM type.
            this.PresenterFSM.CurrentState = ((IRootOrganizationAttendanceZonesTreeNodeViewPresenterFSM)this.PresenterFSM).StateAssigningAttendanceZones;
        }
    }
}
