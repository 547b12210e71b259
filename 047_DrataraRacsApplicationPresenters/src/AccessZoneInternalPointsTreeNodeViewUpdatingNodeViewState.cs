/*
 * An updating state for the internal points node that keeps the assign command's availability in
 * line with whether the selected node can be edited. On the assign command, it hands control to
 * the assigning state.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessZoneInternalPointsTreeNodeViewUpdatingNodeViewState:
        RootTreeNodeViewUpdatingNodeViewState, IAccessZoneInternalPointsTreeNodeViewState
    {
        public AccessZoneInternalPointsTreeNodeViewUpdatingNodeViewState(IAccessZoneInternalPointsTreeNodeViewPresenterFSM presenterFSM, IAccessZoneInternalPointsTreeNodeViewPresenterActions actions, IAccessZoneInternalPointsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _commandStates = commandStates;
        }

        public override void SelectedEditableNode()
        {
            base.SelectedEditableNode();
            
            // The base handling runs first, and assigning is then enabled for an editable
            // selection.
            _commandStates.AssignInternalPointCommandState = CommandState.Enabled;
        }

        public override void SelectedNotEditableNode()
        {
            base.SelectedNotEditableNode();
            // A read-only selection disables assigning, so the command query handler reports it as
            // disabled.
            _commandStates.AssignInternalPointCommandState = CommandState.Disabled;
     
        }

        #region IAccessZoneInternalPointsTreeNodeViewState Members

        public void OnAssignInternalAccessPointCommand()
        {
            // PresenterFSM is cast to the internal points interface, because the assigning state
            // is only exposed there.
            PresenterFSM.CurrentState = ((IAccessZoneInternalPointsTreeNodeViewPresenterFSM)PresenterFSM).StateAssigningInternalAccessPoints;
        }

        #endregion

        private readonly IAccessZoneInternalPointsTreeNodeViewPresenterCommandStates _commandStates;
    }
}
