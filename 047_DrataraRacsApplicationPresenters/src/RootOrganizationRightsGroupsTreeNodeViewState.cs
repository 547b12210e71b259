/*
 * Default state for the root organization rights-groups tree node presenter: the
 * assign-access-rights-group command is refused here, and states that accept it override that
 * method.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationRightsGroupsTreeNodeViewState
        : RootTreeNodeViewState, IRootOrganizationRightsGroupsTreeNodeViewState
    {
        #region Constructors
        public RootOrganizationRightsGroupsTreeNodeViewState(
            IRootOrganizationRightsGroupsTreeNodeViewPresenterFSM presenterFSM,
            IRootOrganizationRightsGroupsTreeNodeViewPresenterActions actions,
            IRootOrganizationRightsGroupsTreeNodeViewPresenterCommandStates commandStates) :
            base(presenterFSM, actions, commandStates)
        {
        }
        #endregion
        #region IRootOrganizationRightsGroupsTreeNodeViewState implementation
        public virtual void OnAssignAccessRightsGroupCommand()
        {
            // The command is rejected with the base class's invalid-operation helper rather than
            // being ignored, so callers learn this state does not accept it.
            ThrowInvalidOperationException();
        }
        #endregion
    }
}
