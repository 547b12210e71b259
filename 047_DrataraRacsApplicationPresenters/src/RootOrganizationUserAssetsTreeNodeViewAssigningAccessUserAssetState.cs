/*
 * A state in the tree node presenter's state machine that drives assigning assets to an
 * organization folder node. On entry it shows the modal assign dialog and routes the result to
 * Success, Canceled or Error. Success may load and expand the child nodes, then moves to the
 * filling-child-nodes state. Cancel and error both return to idle, and error first shows a
 * message.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Infrastructure.Logging;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationUserAssetsTreeNodeViewAssigningAccessUserAssetState : RootOrganizationUserAssetsTreeNodeViewState
    {
        private readonly IRootOrganizationUserAssetsTreeNodeViewPresenterActions _actions;
        public RootOrganizationUserAssetsTreeNodeViewAssigningAccessUserAssetState(
            IRootOrganizationUserAssetsTreeNodeViewPresenterFSM presenterFSM,
            IRootOrganizationUserAssetsTreeNodeViewPresenterActions actions,
            IRootOrganizationUserAssetsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            // The dialog call returns one of three handled results, and any other value throws.
            switch (_actions.ShowModalAssigningAccessUserAssetsView())
            {
                case AssignViewDialogResult.SuccessAssigned:
                    Success();
                    break;
                case AssignViewDialogResult.Cancel:
                    Canceled();
                    break;
                case AssignViewDialogResult.Error:
                    Error();
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        public override void Success()
        {
            // Child nodes are fetched, added, flagged and expanded only when the focused node is
            // collapsed, and the last added id is excluded from that batch. If the fetch fails,
            // nothing is added, and the filling state is still entered in every case.
            bool isFocusedNodeExpanded = Actions.IsFocusedNodeExpanded();
            if (!isFocusedNodeExpanded)
            {
                if (Actions.GetChildNodesDataFromDatasource() == GetDataFromDatasourceResult.Ok)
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
        /// Left empty, so an expand request while this state is current does nothing.
        /// </summary>
        public override void OnExpand()
        {
        }

    }
}
