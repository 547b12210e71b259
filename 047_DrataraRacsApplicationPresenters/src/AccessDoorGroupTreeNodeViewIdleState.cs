/*
 * Idle state for an access door group tree node: the add-door command switches the presenter state
 * machine to its adding-door state, and remote execution is refused by throwing.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessDoorGroupTreeNodeViewIdleState : TreeNodeViewIdleState, IAccessDoorGroupTreeNodeViewState, IAccessDoorGroupTreeNodeViewEvents
    {
        public AccessDoorGroupTreeNodeViewIdleState(IAccessDoorGroupTreeNodeViewPresenterFSM presenterFSM, 
                                                    IAccessDoorGroupTreeNodeViewPresenterActions actions, 
                                                    IAccessDoorGroupTreeNodeViewPresenterCommandStates commandStates)
                                                    : base(presenterFSM, actions, commandStates)
        {

        }
        public void OnAddAccessDoorCommand()
        {
            // PresenterFSM is typed as the base interface, so it is cast to the group interface to
            // reach StateAddingDoor; setting CurrentState performs the transition.
            this.PresenterFSM.CurrentState = (this.PresenterFSM as IAccessDoorGroupTreeNodeViewPresenterFSM).StateAddingDoor;
        }
        public void OnExecuteRemoteCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
