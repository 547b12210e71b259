/*
 * Idle state of the user assets root node presenter: it keeps the inherited idle behaviour and
 * answers the assign-access command by moving the presenter's state machine into its
 * assigning-access state.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{   
    public class RootOrganizationUserAssetsTreeNodeViewIdleState : RootTreeNodeViewIdleState, IRootOrganizationUserAssetsTreeNodeViewState
    {
        public RootOrganizationUserAssetsTreeNodeViewIdleState(IRootOrganizationUserAssetsTreeNodeViewPresenterFSM presenterFSM, IRootOrganizationUserAssetsTreeNodeViewPresenterActions actions, IRootOrganizationUserAssetsTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
        }

        public void OnAssignAccessUserAssetsCommand()
        {            
            // The cast reaches the assigning-access state, which the specific state machine
            // interface declares.
            PresenterFSM.CurrentState = (PresenterFSM as IRootOrganizationUserAssetsTreeNodeViewPresenterFSM).StateAssigningAccessUserAssets;
        }
    }
}
