/*
 * Updating-node state that keeps the base behaviour and adds the assign command: it sets the
 * command's state on node selection and sends the presenter to its assigning state when the
 * command arrives.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Cytabex.Application.Presenters.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class GlobalAccessZoneEntryPointsTreeNodeViewUpdatingNodeViewState : RootTreeNodeViewUpdatingNodeViewState,
        IGlobalAccessZoneEntryPointsTreeNodeViewState

    {
        /// <summary>
        /// Kept as the specific interface because the base only needs the general command states.
        /// </summary>
        private readonly IGlobalAccessZoneEntryPointsTreeNodeViewPresenterCommandStates _commandStates;

        public GlobalAccessZoneEntryPointsTreeNodeViewUpdatingNodeViewState(IGlobalAccessZoneEntryPointsTreeNodeViewPresenterFSM presenterFSM,
            IGlobalAccessZoneEntryPointsTreeNodeViewPresenterActions actions,
            IGlobalAccessZoneEntryPointsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _commandStates = commandStates;
        }

        #region IEditableRootTreeNodeView members

        public override void SelectedEditableNode()
        {
            base.SelectedEditableNode();

            // An editable node shows the assign command as Checked.
            _commandStates.AssignEntryPointCommandState = CommandState.Checked;
        }

        public override void SelectedNotEditableNode()
        {
            base.SelectedNotEditableNode();

            // A non-editable node leaves the command Enabled, its initial state in the presenter.
            _commandStates.AssignEntryPointCommandState = CommandState.Enabled;
        }

        #endregion

        #region IGlobalAccessZoneEntryPointsTreeNodeViewState members

        public void OnAssignEntryAccessPointCommand()
        {
            // PresenterFSM is cast to the specific FSM interface, since only that one exposes
            // StateAssigningEntryAccessPoints.
            PresenterFSM.CurrentState = (PresenterFSM as IGlobalAccessZoneEntryPointsTreeNodeViewPresenterFSM).StateAssigningEntryAccessPoints;
        }
        #endregion

    }
}
