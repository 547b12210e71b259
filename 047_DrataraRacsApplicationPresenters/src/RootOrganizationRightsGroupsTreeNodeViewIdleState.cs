/*
 * Idle state of the root organization rights-groups tree node presenter, reacting to the
 * assign-access-rights-group command by switching the presenter's state machine to its assigning
 * state; other behaviour comes from RootTreeNodeViewIdleState.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationRightsGroupsTreeNodeViewIdleState
        : RootTreeNodeViewIdleState, IRootOrganizationRightsGroupsTreeNodeViewState
    {
        #region Constructors
        public RootOrganizationRightsGroupsTreeNodeViewIdleState(
            IRootOrganizationRightsGroupsTreeNodeViewPresenterFSM presenterFSM,
            IRootOrganizationRightsGroupsTreeNodeViewPresenterActions actions,
            IRootOrganizationRightsGroupsTreeNodeViewPresenterCommandStates commandStates) :
            base(presenterFSM, actions, commandStates)
        {
        }
        #endregion

        #region IRootOrganizationRightsGroupsTreeNodeViewState implementation
        public void OnAssignAccessRightsGroupCommand()
        {
            // The FSM is cast back to its rights-groups interface to reach
            // StateAssigningAccessRightsGroup; if the cast yields null, the null-conditional gives
            // null and CurrentState is set to null.
            PresenterFSM.CurrentState =
                (PresenterFSM as IRootOrganizationRightsGroupsTreeNodeViewPresenterFSM)
                    ?.StateAssigningAccessRightsGroup;
        }
        #endregion
    }
}
