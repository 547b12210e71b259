/*
 * Idle state of the root organization doors tree node presenter; when the assign-access-doors
 * command arrives here, it moves the presenter's state machine into its assigning-access-doors
 * state.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationDoorsTreeNodeViewIdleState : RootTreeNodeViewIdleState, IRootOrganizationDoorsTreeNodeViewState
    {
        public RootOrganizationDoorsTreeNodeViewIdleState(IRootOrganizationDoorsTreeNodeViewPresenterFSM presenterFSM, IRootOrganizationDoorsTreeNodeViewPresenterActions actions, IRootOrganizationDoorsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        public void OnAssignAccessDoorsCommand()
        {
            // The constructor only takes the doors-specific state machine, so this cast is
            // expected to yield it and expose StateAssigningAccessDoors.
            PresenterFSM.CurrentState = (PresenterFSM as IRootOrganizationDoorsTreeNodeViewPresenterFSM).StateAssigningAccessDoors;
        }
    }
}
