/*
 * Runs the assign-fingerprint-devices dialog as a tree-node state and routes its outcome. Entering
 * the state shows the modal dialog through the actions interface and dispatches on its result.
 * Success loads and expands the children if needed and then moves to the filling-child-nodes
 * state. Cancel returns to idle, and error reports the failure first and then returns to idle.
 */
using System;

using Dratara.Application.Presenters.Core;

using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.TreeView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationFingerprintDevicesTreeNodeViewAssigningFingerprintDeviceState : RootOrganizationFingerprintDevicesTreeNodeViewState
    {
        private readonly IRootOrganizationFingerprintDevicesTreeNodeViewPresenterActions _actions;
        public RootOrganizationFingerprintDevicesTreeNodeViewAssigningFingerprintDeviceState(IRootOrganizationFingerprintDevicesTreeNodeViewPresenterFSM presenterFSM, IRootOrganizationFingerprintDevicesTreeNodeViewPresenterActions actions, IRootOrganizationFingerprintDevicesTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }
        public override void StateEntry()
        {
            // The dialog is modal, so its result is already known when this call returns; any
            // value outside the three handled cases throws ArgumentOutOfRangeException.
            switch (_actions.ShowModalAssigningFingerprintDevicesView())
            {
                case AssignViewDialogResult.Success:
                    Success();
                    break;
                case AssignViewDialogResult.Canceled:
                    Canceled();
                    break;
                case AssignViewDialogResult.Error:
                    Error();
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
        public override void Success()
        {
            // Children are fetched only for a node that was collapsed. The last-added object is
            // left out of this batch, and the node is expanded only when the load succeeds; on a
            // load error the state still moves on to filling child nodes.
            bool hasExpandedBefore = Actions.IsFocusedNodeExpanded();
            if (!hasExpandedBefore)
            {
                var result = ((IBaseTreeNodeViewPresenterActions)Actions).GetChildNodesDataFromDatasource();
                if (result == GetDataFromDatasourceResult.NoError)
                {
                    ((IBaseTreeNodeViewPresenterActions)Actions).AddChildNodesToViewWithoutLastAdded(Actions.LastAddedObjectId);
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
