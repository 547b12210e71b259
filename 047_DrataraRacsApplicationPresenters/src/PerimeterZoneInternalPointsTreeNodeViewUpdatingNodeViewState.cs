/*
 * Extends the shared updating state of this node's state machine. It keeps the assign command in
 * step with node selection and handles the assign command. An editable selection enables the
 * command and a non-editable one disables it, in each case after the base handling. The assign
 * command switches the machine to the assigning state held by the presenter.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class PerimeterZoneInternalPointsTreeNodeViewUpdatingNodeViewState : RootTreeNodeViewUpdatingNodeViewState,
        IPerimeterZoneInternalPointsTreeNodeViewState
    {
        private readonly IPerimeterZoneInternalPointsTreeNodeViewPresenterCommandStates _commandStates;

        public PerimeterZoneInternalPointsTreeNodeViewUpdatingNodeViewState(
            IPerimeterZoneInternalPointsTreeNodeViewPresenterFSM presenterFSM, 
            IPerimeterZoneInternalPointsTreeNodeViewPresenterActions actions, 
            IPerimeterZoneInternalPointsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _commandStates = commandStates;
        }

        public override void SelectedEditableNode()
        {
            base.SelectedEditableNode();

            // The presenter's state query handler reports this value, so the assign command
            // becomes available whenever an editable node is selected.
            _commandStates.AssignInternalPointCommandState = CommandState.Enabled;
        }

        public override void SelectedNotEditableNode()
        {
            base.SelectedNotEditableNode();

            _commandStates.AssignInternalPointCommandState = CommandState.Disabled;
        }

        #region IPerimeterZoneInternalPointsTreeNodeViewEvents implementation

        public void OnAssignInternalAccessPointCommand()
        {
            // The state machine is cast to the node-specific interface because only that interface
            // exposes the assigning state, and a machine without it makes this line throw.
            PresenterFSM.CurrentState = (PresenterFSM as IPerimeterZoneInternalPointsTreeNodeViewPresenterFSM).StateAssigningInternalAccessPoints;
        }

        #endregion
    }
}
