/*
 * Idle state of the root user-groups tree node presenter: it answers the assign-access-user-groups
 * command by making the presenter's finite-state machine move to its assigning state. Other
 * behaviour comes from the shared root idle state.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.TreeView;
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationUserGroupsTreeNodeViewIdleState : RootTreeNodeViewIdleState, IRootOrganizationUserGroupsTreeNodeViewState
    {
        public RootOrganizationUserGroupsTreeNodeViewIdleState(IRootOrganizationUserGroupsTreeNodeViewPresenterFSM presenterFSM, IRootOrganizationUserGroupsTreeNodeViewPresenterActions actions, IRootOrganizationUserGroupsTreeNodeViewPresenterCommandStates commandStates)
                : base(presenterFSM, actions, commandStates)
        {
        }
        public void OnAssignAccessUserGroupsCommand()
        {
            // The cast is needed to reach StateAssigningAccessUserGroups, which the user-groups
            // state-machine interface adds. Setting CurrentState makes that state handle the
            // commands that follow.
            PresenterFSM.CurrentState = (PresenterFSM as IRootOrganizationUserGroupsTreeNodeViewPresenterFSM).StateAssigningAccessUserGroups;
        }
    }
}
