/*
 * Base state for the root user-groups tree node presenter: it adds the assign-access-user-groups
 * command to the shared root state. By default the command is refused.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.TreeView;
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationUserGroupsTreeNodeViewState : RootTreeNodeViewState, IRootOrganizationUserGroupsTreeNodeViewState
    {
        public RootOrganizationUserGroupsTreeNodeViewState(IRootOrganizationUserGroupsTreeNodeViewPresenterFSM presenterFSM, IRootOrganizationUserGroupsTreeNodeViewPresenterActions actions, IRootOrganizationUserGroupsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }
        /// <summary>
        /// Virtual fallback for states where assigning does not apply: a derived state has to
        /// override it to accept the command instead of throwing.
        /// </summary>
        public virtual void OnAssignAccessUserGroupsCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
