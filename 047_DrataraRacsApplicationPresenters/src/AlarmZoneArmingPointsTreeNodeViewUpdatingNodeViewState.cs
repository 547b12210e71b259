/*
 * Adds arming-points behaviour to the updating-node state. On each node selection it also sets the
 * presenter's assign command state, and when the assign command arrives it moves the state machine
 * into the assigning state.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Racs.Application.Views.TreeView;

    public class AlarmZoneArmingPointsTreeNodeViewUpdatingNodeViewState
        : RootTreeNodeViewUpdatingNodeViewState, IAlarmZoneArmingPointsTreeNodeViewState
    {
        private readonly IAlarmZoneArmingPointsTreeNodeViewPresenterCommandStates _commandStates;

        public AlarmZoneArmingPointsTreeNodeViewUpdatingNodeViewState(
            IAlarmZoneArmingPointsTreeNodeViewPresenterFSM presenterFSM, 
            IAlarmZoneArmingPointsTreeNodeViewPresenterActions actions,
            IAlarmZoneArmingPointsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _commandStates = commandStates;
        }

        public override void SelectedEditableNode()
        {
            base.SelectedEditableNode();
            // Selecting an editable node disables the assign command, and selecting a non-editable
            // node enables it again. Both run after the base handling.
            _commandStates.AssignArmingPointCommandState = Dratara.Application.Commands.CommandState.Disabled;
        }

        public override void SelectedNotEditableNode()
        {
            base.SelectedNotEditableNode();
            _commandStates.AssignArmingPointCommandState = Dratara.Application.Commands.CommandState.Enabled;
        }

        public void OnAssignEntryAccessPointCommand()
        {
            // PresenterFSM has the base type, so it is cast to reach
            // StateAssigningArmingAccessPoints. If the cast fails, it yields null and this line
            // throws.
            PresenterFSM.CurrentState = (PresenterFSM as IAlarmZoneArmingPointsTreeNodeViewPresenterFSM).StateAssigningArmingAccessPoints;
        }
    }
}
