/*
 * Moves the root organization-user-persons tree node presenter's state machine from idle to its
 * assigning state when the assign-access-user-persons command arrives; all other idle behaviour is
 * inherited from RootTreeNodeViewIdleState.
 */
using Dratara.Application.Commands.CommandPattern;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Presenters.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Presenters.StandardView.Common.StandardEdit;

namespace Dratara.Racs.Application.Presenters.TreeView {
    public class RootOrganizationUserPersonsTreeNodeViewIdleState : RootTreeNodeViewIdleState,
        IRootOrganizationUserPersonsTreeNodeViewState {
        public RootOrganizationUserPersonsTreeNodeViewIdleState(
            IRootOrganizationUserPersonsTreeNodeViewPresenterFSM presenterFSM,
            IRootOrganizationUserPersonsTreeNodeViewPresenterActions actions,
            IRootOrganizationUserPersonsTreeNodeViewPresenterCommandStates commandStates) : base(
            presenterFSM,
            actions,
            commandStates) { }

        /// <summary>
        /// Runs no assignment work here; the handler only swaps the machine's CurrentState.
        /// </summary>
        public void OnAssignAccessUserPersonsCommand() {
            // PresenterFSM is cast to the organization-user-persons FSM interface to reach
            // StateAssigningAccessUserPersons; the constructor takes that interface and passes it
            // to the base.
            PresenterFSM.CurrentState = (PresenterFSM as IRootOrganizationUserPersonsTreeNodeViewPresenterFSM)
                .StateAssigningAccessUserPersons;
        }
    }
}
