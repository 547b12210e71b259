/*
 * An updating state that keeps the assign command in step with the selection: the command is
 * enabled for an editable node and disabled otherwise. When the assign command arrives, it moves
 * the presenter into the assigning state, which then opens the assign dialog on entry.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessZoneExitPointsTreeNodeViewUpdatingNodeViewState : RootTreeNodeViewUpdatingNodeViewState, IAccessZoneExitPointsTreeNodeViewState
    {
        #region Fields

        private readonly IAccessZoneExitPointsTreeNodeViewPresenterCommandStates _commandStates;

        #endregion

        public AccessZoneExitPointsTreeNodeViewUpdatingNodeViewState(IAccessZoneExitPointsTreeNodeViewPresenterFSM presenterFSM, IAccessZoneExitPointsTreeNodeViewPresenterActions actions, IAccessZoneExitPointsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _commandStates = commandStates;
        }

        #region IBaseTreeNodeViewEvents members

        public override void SelectedEditableNode()
        {
            // The base handling runs first; only afterwards is the command state set, so the base
            // cannot overwrite it.
            base.SelectedEditableNode();
            _commandStates.AssignExitPointCommandState = CommandState.Enabled;
        }

        public override void SelectedNotEditableNode()
        {
            base.SelectedNotEditableNode();
            _commandStates.AssignExitPointCommandState = CommandState.Disabled;
        }

        public void OnAssignExitAccessPointCommand()
        {
            // PresenterFSM is cast to the exit-points interface because the assigning state is
            // exposed only there; a presenter without that interface would make this line throw.
            PresenterFSM.CurrentState = (PresenterFSM as IAccessZoneExitPointsTreeNodeViewPresenterFSM)
                .StateAssigningExitAccessPoints;
        }

        #endregion
    }
}
