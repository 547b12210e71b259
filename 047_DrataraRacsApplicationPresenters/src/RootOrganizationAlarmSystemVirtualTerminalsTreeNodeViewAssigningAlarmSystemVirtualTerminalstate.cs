/*
 * Handles the step in which alarm system virtual terminals are being assigned to an organization
 * node. On entry it shows the modal assign dialog through the actions interface and routes the
 * result to Success, Canceled or Error. On success the children are loaded and shown if the node
 * is collapsed, and the FSM then moves to StateFillingChildNodes. Cancel and error both return the
 * FSM to StateIdle.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationAlarmSystemVirtualTerminalsTreeNodeViewAssigningAlarmSystemVirtualTerminalstate : RootOrganizationAlarmSystemVirtualTerminalsTreeNodeViewState
    {
        private readonly IRootOrganizationAlarmSystemVirtualTerminalsTreeNodeViewPresenterActions _actions;

        public RootOrganizationAlarmSystemVirtualTerminalsTreeNodeViewAssigningAlarmSystemVirtualTerminalstate(IRootOrganizationAlarmSystemVirtualTerminalsTreeNodeViewPresenterFSM presenterFSM, IRootOrganizationAlarmSystemVirtualTerminalsTreeNodeViewPresenterActions actions, IRootOrganizationAlarmSystemVirtualTerminalsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            // The returned result picks exactly one of the three handlers, and each of them sets
            // the next state.
            var result = _actions.ShowModalAssigningAlarmSystemVirtualTerminalsView();
            switch (result)
            {
                case AssignViewDialogResult.Success:
                    Success();
                    break;
                case AssignViewDialogResult.Cancel:
                    Canceled();
                    break;
                case AssignViewDialogResult.Error:
                    Error();
                    break;
                default:
                    // Any other enum value is unexpected, so entry stops with an exception instead
                    // of leaving the state unchanged.
                    throw new System.ArgumentOutOfRangeException();
            }
        }

        public override void Success()
        {
            var isExpanded = Actions.IsFocusedNodeExpanded();

            // A collapsed node has not shown its children yet, so they are fetched and added here.
            // If the fetch fails, the node stays collapsed, but the state still moves on below.
            if (!isExpanded)
            {
                var getChildDataResult = ((IBaseTreeNodeViewPresenterActions) Actions).GetChildNodesDataFromDatasource();

                if (getChildDataResult == GetDataFromDatasourceResult.Success)
                {
                    ((IBaseTreeNodeViewPresenterActions) Actions).AddChildNodesToViewWithoutLastAdded(Actions.LastAddedObjectId);
                    Actions.SetNodeHasChildren();
                    Actions.Expand();
                }
            }

            PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            _actions.ShowAssigningError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        /// <summary>
        /// Expand requests are ignored while this state is active.
        /// </summary>
        public override void OnExpand()
        {
            return;
        }

    }
}
