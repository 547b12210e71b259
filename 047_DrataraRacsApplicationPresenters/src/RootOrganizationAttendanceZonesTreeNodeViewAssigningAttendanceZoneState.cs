/*
 * Runs the assigning state of the organization's attendance-zones node. On entry it opens the
 * modal assign dialog and passes the dialog's result to Success, Canceled or Error. Success loads
 * and shows the child nodes if the node is collapsed, then moves the machine to the
 * filling-child-nodes state. Cancel returns to idle. Error first shows a message, then returns to
 * idle.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationAttendanceZonesTreeNodeViewAssigningAttendanceZoneState : RootOrganizationAttendanceZonesTreeNodeViewState
    {
        /// <summary>
        /// Holds the assign-specific actions. They are needed for the assign dialog and the error
        /// message, while Success goes through the inherited Actions.
        /// </summary>
        private readonly IRootOrganizationAttendanceZonesTreeNodeViewPresenterActions _actions;

        public RootOrganizationAttendanceZonesTreeNodeViewAssigningAttendanceZoneState(IRootOrganizationAttendanceZonesTreeNodeViewPresenterFSM presenterFSM,
            IRootOrganizationAttendanceZonesTreeNodeViewPresenterActions actions,
            IRootOrganizationAttendanceZonesTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        /// <summary>
        /// Reads the dialog result once the call returns and handles each of the three known
        /// results. Any other value throws NotSupportedException.
        /// </summary>
        public override void StateEntry()
        {
            switch (_actions.ShowModalAssigningAttendanceZonesView())
            {
                case AssignViewDialogResult.Saved:
                    Success();
                    break;
                case AssignViewDialogResult.Canceled:
                    Canceled();
                    break;
                case AssignViewDialogResult.Faulted:
                    Error();
                    break;
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Children are fetched only for a collapsed node. If the fetch fails, nothing is added and
        /// the node is not expanded, but the state still switches to filling child nodes. The node
        /// with LastAddedObjectId is left out of the children added here.
        /// </summary>
        public override void Success()
        {
            bool isNodeExpanded = Actions.IsFocusedNodeExpanded();
            if (!isNodeExpanded)
            {
                if (Actions.GetChildNodesDataFromDatasource() == GetDataFromDatasourceResult.Success)
                {
                    Actions.AddChildNodesToViewWithoutLastAdded(Actions.LastAddedObjectId);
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
        /// Expand requests are ignored while this state is current.
        /// </summary>
        public override void OnExpand()
        {
        }
    }
}
