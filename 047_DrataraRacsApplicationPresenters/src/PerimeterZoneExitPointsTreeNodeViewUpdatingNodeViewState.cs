/*
 * Extends the updating state of the exit-points node so that the assign command follows the
 * selection, enabled for an editable node and only visible otherwise, and so that the assign
 * command moves the presenter into its assigning state.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class PerimeterZoneExitPointsTreeNodeViewUpdatingNodeViewState : RootTreeNodeViewUpdatingNodeViewState,
        IPerimeterZoneExitPointsTreeNodeViewState
    {
        private readonly IPerimeterZoneExitPointsTreeNodeViewPresenterCommandStates _commandStates;

        public PerimeterZoneExitPointsTreeNodeViewUpdatingNodeViewState(
            IPerimeterZoneExitPointsTreeNodeViewPresenterFSM presenterFSM,
            IPerimeterZoneExitPointsTreeNodeViewPresenterActions actions,
            IPerimeterZoneExitPointsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _commandStates = commandStates;
        }

        public override void SelectedEditableNode()
        {
            base.SelectedEditableNode();
            _commandStates.AssignExitPointCommandState = CommandState.Enabled;
        }

        public override void SelectedNotEditableNode()
        {
            base.SelectedNotEditableNode();
            _commandStates.AssignExitPointCommandState = CommandState.Visible;
        }

        public void OnAssignExitAccessPointCommand()
        {
            // PresenterFSM is cast to the perimeter-zone interface to reach
            // StateAssigningExitAccessPoints, and the cast throws if the FSM does not implement
            // it.
            PresenterFSM.CurrentState = ((IPerimeterZoneExitPointsTreeNodeViewPresenterFSM)PresenterFSM).StateAssigningExitAccessPoints;
        }
    }
}
