/*
 * Access-zone tree nodes get a view state that hands its presenter state machine, actions and
 * command states to the shared TreeNodeViewState base and refuses remote commands.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessZoneTreeNodeViewState : TreeNodeViewState, IAccessZoneTreeNodeViewState
    {
        public AccessZoneTreeNodeViewState(IAccessZoneTreeNodeViewPresenterFSM presenterFSM, IAccessZoneTreeNodeViewPresenterActions actions, IAccessZoneTreeNodeViewPresenterCommandStates commandStates) :
            base(presenterFSM, actions, commandStates)
        {
        }

        public void OnExecuteRemoteCommand()
        {
            // Remote commands are not accepted in this state, so the call goes to the inherited
            // ThrowInvalidOperationException helper.
            ThrowInvalidOperationException();
        }
    }
}
