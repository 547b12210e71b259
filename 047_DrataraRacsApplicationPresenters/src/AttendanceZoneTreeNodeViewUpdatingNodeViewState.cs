/*
 * A tree node updating state for attendance zones. It extends the generic updating state with the
 * assign-access-points command state and three command handlers. The selection callbacks run the
 * base logic first, then enable or disable that command to match whether the node can be edited.
 * Each command handler does nothing except switch the state machine to a dedicated state, so the
 * work for that command happens in the state entered.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AttendanceZoneTreeNodeViewUpdatingNodeViewState :
         TreeNodeViewUpdatingNodeViewState, IAttendanceZoneTreeNodeViewState, IAttendanceZoneTreeNodeViewEvents
    {
        private readonly IAttendanceZoneTreeNodeViewPresenterCommandStates _commandStates;

        public AttendanceZoneTreeNodeViewUpdatingNodeViewState(
            IAttendanceZoneTreeNodeViewPresenterFSM presenterFSM, 
            IAttendanceZoneTreeNodeViewPresenterActions actions,
            IAttendanceZoneTreeNodeViewPresenterCommandStates commandStates) :
            base(presenterFSM, actions, commandStates)
        {
            _commandStates = commandStates;
        }

        public override void SelectedEditableNode()
        {
            base.SelectedEditableNode();
            // This runs after the base call, so the assign command's state follows the base's own
            // handling of an editable selection.
            _commandStates.AssignAccessPointsCommandState = CommandState.Enabled;
        }

        public override void SelectedNotEditableNode()
        {
            base.SelectedNotEditableNode();
            _commandStates.AssignAccessPointsCommandState = CommandState.Disabled;
        }

        public void OnAssignEntryAccessPointCommand()
        {
            // PresenterFSM is typed by the base class, so it is cast to reach the attendance-zone
            // states. The constructor takes an IAttendanceZoneTreeNodeViewPresenterFSM, and the
            // cast relies on that.
            PresenterFSM.CurrentState = ((IAttendanceZoneTreeNodeViewPresenterFSM)PresenterFSM).StateAssigningEntryAccessPoints;
        }

        public void OnAssignExitAccessPointCommand()
        {
            PresenterFSM.CurrentState = ((IAttendanceZoneTreeNodeViewPresenterFSM)PresenterFSM).StateAssigningExitAccessPoints;
        }

        public void OnShowAttendanceMonitoringCommand()
        {
            PresenterFSM.CurrentState = ((IAttendanceZoneTreeNodeViewPresenterFSM)PresenterFSM).StateShowingAttendanceMonitoring;
        }
    }
}
