/*
 * Idle-state handlers for attendance-zone tree nodes. Each command moves the presenter's state
 * machine to its matching state by setting CurrentState, so later commands go to that state
 * object.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.TreeView.Core;

    public class AttendanceZoneTreeNodeViewIdleState : TreeNodeViewIdleState, IAttendanceZoneTreeNodeViewState
    {
        public AttendanceZoneTreeNodeViewIdleState(
            IAttendanceZoneTreeNodeViewPresenterFSM presenterFSM,
            IAttendanceZoneTreeNodeViewPresenterActions actions,
            IAttendanceZoneTreeNodeViewPresenterCommandStates commandStates)
        : base(
            presenterFSM,
            actions,
            commandStates)
        {
        }

        public void OnAssignEntryAccessPointCommand()
        {
            // The as-cast exposes the attendance-zone states on PresenterFSM. If the object is not
            // an IAttendanceZoneTreeNodeViewPresenterFSM, the cast gives null and this line throws
            // NullReferenceException.
            this.PresenterFSM.CurrentState = (this.PresenterFSM as IAttendanceZoneTreeNodeViewPresenterFSM).StateAssigningEntryAccessPoints;
        }

        public void OnAssignExitAccessPointCommand()
        {
            this.PresenterFSM.CurrentState = (this.PresenterFSM as IAttendanceZoneTreeNodeViewPresenterFSM).StateAssigningExitAccessPoints;
        }

        public void OnShowAttendanceMonitoringCommand()
        {
            this.PresenterFSM.CurrentState = (this.PresenterFSM as IAttendanceZoneTreeNodeViewPresenterFSM).StateShowingAttendanceMonitoring;
        }
    }
}
