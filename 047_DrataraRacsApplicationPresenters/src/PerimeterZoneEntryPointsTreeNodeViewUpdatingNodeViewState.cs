/*
 * Extends the base updating state so the assign command follows the current selection. Selecting
 * an editable node enables the command, and selecting a node that is not editable disables it,
 * each time after the base handling has run. The assign command moves the presenter into
 * StateAssigningEntryAccessPoints, and entering that state opens the assign dialog.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Infrastructure.Logging;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView {
    public class PerimeterZoneEntryPointsTreeNodeViewUpdatingNodeViewState : RootTreeNodeViewUpdatingNodeViewState, IPerimeterZoneEntryPointsTreeNodeViewState {
        #region Locale fields

        private readonly IPerimeterZoneEntryPointsTreeNodeViewPresenterCommandStates _commandStates;

        #endregion

        #region Constructors

        public PerimeterZoneEntryPointsTreeNodeViewUpdatingNodeViewState(IPerimeterZoneEntryPointsTreeNodeViewPresenterFSM presenterFSM, IPerimeterZoneEntryPointsTreeNodeViewPresenterActions actions, IPerimeterZoneEntryPointsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates) {
            _commandStates = commandStates;
        }

        #endregion

        public override void SelectedEditableNode() {
            base.SelectedEditableNode();
            _commandStates.AssignEntryPointCommandState = CommandState.Enabled;
        }

        public override void SelectedNotEditableNode() {
            base.SelectedNotEditableNode();
            _commandStates.AssignEntryPointCommandState = CommandState.Disabled;
        }

        public void OnAssignEntryAccessPointCommand() {
            // PresenterFSM is cast to the perimeter-zone FSM interface because only that interface
            // exposes the assigning state.
            PresenterFSM.CurrentState = (PresenterFSM as IPerimeterZoneEntryPointsTreeNodeViewPresenterFSM).StateAssigningEntryAccessPoints;
        }
    }
}
