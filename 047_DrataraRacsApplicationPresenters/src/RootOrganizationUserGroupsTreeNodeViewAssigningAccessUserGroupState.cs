/*
 * Runs the assign-access-user-groups step for the organization user groups tree node. StateEntry
 * opens the modal assign dialog through the presenter actions and sends its result to Success,
 * Canceled or Error, and each of these returns the state machine to idle. Success loads and
 * expands the node's children if it was collapsed. It then either focuses the assigned group down
 * through its parent groups or adds it directly as a new child node.
 */
using Dratara.Application.Presenters.Core;


namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationUserGroupsTreeNodeViewAssigningAccessUserGroupState
        : RootOrganizationUserGroupsTreeNodeViewState
    {
        private readonly IRootOrganizationUserGroupsTreeNodeViewPresenterActions _actions;

        public RootOrganizationUserGroupsTreeNodeViewAssigningAccessUserGroupState(
            IRootOrganizationUserGroupsTreeNodeViewPresenterFSM presenterFSM,
            IRootOrganizationUserGroupsTreeNodeViewPresenterActions actions,
            IRootOrganizationUserGroupsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            // The dialog is modal, so its result is ready when the call returns. A result that
            // matches none of the three cases makes no transition, and the presenter stays in this
            // state.
            switch (_actions.ShowModalAssigningAccessUserGroupsView())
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
            }
        }

        public override void Success()
        {
            
            var expanded = Actions.IsFocusedNodeExpanded();

            if (!expanded) {
                if (Actions.GetChildNodesDataFromDatasource() == GetDataFromDatasourceResult.Success) {
                    // The group just assigned is left out here because the branch below focuses it
                    // or adds it itself.
                    Actions.AddChildNodesToViewWithoutLastAdded(_actions.LastAssignedGroupID);
                    Actions.SetNodeHasChildren();
                    Actions.Expand();
                    _actions.UpdateNodeView();
                }
                
            }
            
            // A group with a parent sits under another group node, so it is reached through its
            // ancestors. A top-level group is appended straight under this node and announced.
            if (_actions.LastAssignedGroupHasParent())
            {
                _actions.ChangeFocusedNodeToLastAssignedGroup();
            }
            else
            {
                Actions.AddChildNodeAndSelectIt();
                Actions.NotifyEventNewChildNodeAdded();
            }

            
            _actions.Expand();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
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

        public override void OnExpand()
        {
        }
        
    }
}
