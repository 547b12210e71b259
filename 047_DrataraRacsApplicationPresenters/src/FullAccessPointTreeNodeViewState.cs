/*
 * An access-point tree node presenter state that adds only the remote-execute event handler to its
 * TreeNodeViewState base. It answers that event with the inherited ThrowInvalidOperationException,
 * and passes the FSM, actions and command states straight to the base constructor.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class FullAccessPointTreeNodeViewState : TreeNodeViewState, IFullAccessPointTreeNodeViewState, IAccessPointTreeNodeViewEvents
    {
        public FullAccessPointTreeNodeViewState(IAccessPointTreeNodeViewPresenterFSM presenterFSM, IAccessPointTreeNodeViewPresenterActions actions, IAccessPointTreeNodeViewPresenterCommandStates commandStates) :
            base(presenterFSM, actions, commandStates)
        {
        }

        public void OnExecuteRemoteCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
