/*
 * Attendance-zone node state that rejects all three attendance-zone commands by calling the
 * inherited ThrowInvalidOperationException helper. It leaves CurrentState untouched, whereas the
 * idle state switches to a matching state.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.TreeView.Core;

    public class AttendanceZoneTreeNodeViewState : TreeNodeViewState, IAttendanceZoneTreeNodeViewState
    {
        public AttendanceZoneTreeNodeViewState(
            IAttendanceZoneTreeNodeViewPresenterFSM presenterFSM,
            IAttendanceZoneTreeNodeViewPresenterActions actions,
            IAttendanceZoneTreeNodeViewPresenterCommandStates commandStates)
        : base(
            presenterFSM,
            actions,
            commandStates)
        {
        }

        /// <summary>
        /// The command is rejected here rather than ignored, so a caller learns that it is not
        /// valid now.
        /// </summary>
        public void OnAssignEntryAccessPointCommand()
        {
            this.ThrowInvalidOperationException();
        }

        public void OnAssignExitAccessPointCommand()
        {
            this.ThrowInvalidOperationException();
        }

        public void OnShowAttendanceMonitoringCommand()
        {
            this.ThrowInvalidOperationException();
        }
    }
}
