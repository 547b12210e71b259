/*
 * Runs while existing visitors are being assigned to an organization's visitors node. On entry it
 * opens the modal assigning view and passes Success, Cancel or Error to the matching handler. On
 * success, a collapsed node first loads its children from the data source, adds all of them except
 * the last added object, marks itself as having children and expands. The presenter then moves to
 * the filling-child-nodes state. Cancel returns to idle, and Error shows the assigning error
 * before returning to idle. Expand events are ignored while this state is current.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationUserVisitorsTreeNodeViewAssigningAccessUserVisitorState : RootOrganizationUserVisitorsTreeNodeViewState
    {
        /// <summary>
        /// Holds the same actions object as the inherited Actions property. Entry and Error use
        /// this field, while Success uses Actions.
        /// </summary>
        private readonly IRootOrganizationUserVisitorsTreeNodeViewPresenterActions _actions;

        public RootOrganizationUserVisitorsTreeNodeViewAssigningAccessUserVisitorState(IRootOrganizationUserVisitorsTreeNodeViewPresenterFSM presenterFSM, IRootOrganizationUserVisitorsTreeNodeViewPresenterActions actions, IRootOrganizationUserVisitorsTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
            this._actions = actions;
        }

        public override void StateEntry()
        {
            // Any result other than the three handled values throws NotImplementedException.
            switch (_actions.ShowModalAssigningAccessUserVisitorsView())
            {
                case AssignViewDialogResult.Success:
                    this.Success();
                    break;

                case AssignViewDialogResult.Cancel:
                    this.Canceled();
                    break;

                case AssignViewDialogResult.Error:
                    this.Error();
                    break;

                default:
                    throw new NotImplementedException();
            }
        }

        public override void Success()
        {
            bool isFocusedNodeExpanded = Actions.IsFocusedNodeExpanded();


            // An expanded node already shows its children, so it skips straight to the state
            // change. If loading fails, nothing is added or expanded here.
            if (!isFocusedNodeExpanded)
            {
                if (Actions.GetChildNodesDataFromDatasource() == GetDataFromDatasourceResult.Succeeded)
                {
                    // The last added object is held back, so it is not among the nodes added in
                    // this step.
                    Actions.AddChildNodesToViewWithoutLastAdded(Actions.LastAddedObjectId);
                    Actions.SetNodeHasChildren();
                    Actions.Expand();
                }
            }

            // Reached on every success path, including an expanded node and a failed load.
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
        /// Left empty so that an expand request during assignment does nothing. Success expands the
        /// node itself.
        /// </summary>
        public override void OnExpand()
        {
        }
    }
}
