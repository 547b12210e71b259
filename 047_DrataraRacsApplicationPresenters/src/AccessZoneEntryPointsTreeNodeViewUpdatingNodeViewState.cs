/*
 * Updating state for the access-zone entry-points node, adding the assign command to the base
 * behavior. Node selection decides whether the assign command can run, and the command moves the
 * state machine to the assigning state.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessZoneEntryPointsTreeNodeViewUpdatingNodeViewState
    : RootTreeNodeViewUpdatingNodeViewState,
      IAccessZoneEntryPointsTreeNodeViewState
    {
        #region Private fields

        /// <summary>
        /// The presenter acting as command states; the selection handlers write the assign
        /// command's state through it.
        /// </summary>
        private readonly IAccessZoneEntryPointsTreeNodeViewPresenterCommandStates _commandStates;
        #endregion

        #region Constructors

        public AccessZoneEntryPointsTreeNodeViewUpdatingNodeViewState(
            IAccessZoneEntryPointsTreeNodeViewPresenterFSM presenterFSM,
            IAccessZoneEntryPointsTreeNodeViewPresenterActions actions,
            IAccessZoneEntryPointsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _commandStates = commandStates;
        }

        #endregion
        #region IAccessZoneEntryPointsTreeNodeViewState

        #region IAccessZoneEntryPointsTreeNodeViewEvents

        public override void SelectedEditableNode()
        {
            base.SelectedEditableNode();

            // This runs after the base handling, so an editable node always ends with the assign
            // command Enabled.
            _commandStates.AssignEntryPointCommandState = CommandState.Enabled;
        }

        public override void SelectedNotEditableNode()
        {
            base.SelectedNotEditableNode();

            // EnabledNotExecutable is also the value the presenter starts with.
            _commandStates.AssignEntryPointCommandState = CommandState.EnabledNotExecutable;
        }

        public void OnAssignEntryAccessPointCommand()
        {
            // The assigning state is the one whose StateEntry opens the assign dialog and routes
            // its result.
            PresenterFSM.CurrentState = (PresenterFSM as IAccessZoneEntryPointsTreeNodeViewPresenterFSM).StateAssigningEntryAccessPoints;
        }

        #endregion

        #endregion
    }
}
