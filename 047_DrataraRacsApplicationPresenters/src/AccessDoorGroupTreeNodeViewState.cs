/*
 * Access door group node state that refuses both group commands: adding a door and executing a
 * remote command each throw through the inherited ThrowInvalidOperationException helper.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Domain;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessDoorGroupTreeNodeViewState : TreeNodeViewState, IAccessDoorGroupTreeNodeViewState
    {
        public AccessDoorGroupTreeNodeViewState(IAccessDoorGroupTreeNodeViewPresenterFSM presenterFSM, 
                                                IAccessDoorGroupTreeNodeViewPresenterActions actions, 
                                                IAccessDoorGroupTreeNodeViewPresenterCommandStates commandStates) 
                                                : base(presenterFSM, actions, commandStates)
        {

        }
        public void OnAddAccessDoorCommand()
        {
            // Unlike the idle state, this state gives no transition to the adding-door state.
            ThrowInvalidOperationException();
        }
        public void OnExecuteRemoteCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
