/*
 * Default state for a remote-control command tree node, driven by the access door presenter's
 * state machine, actions and command states; executing a remote command is rejected here with an
 * invalid-operation error.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.TreeView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class ControlCommandTreeNodeViewState : TreeNodeViewState, IControlCommandTreeNodeViewState
    {
        /// <summary>
        /// Door presenter interfaces go to the base, tying this node's state to that door's state
        /// machine.
        /// </summary>
        public ControlCommandTreeNodeViewState(IAccessDoorTreeNodeViewPresenterFSM presenterFSM, IAccessDoorTreeNodeViewPresenterActions actions, IAccessDoorTreeNodeViewPresenterCommandStates commandStates) : base(
            presenterFSM,
            actions,
            commandStates)
        {
        }

        public void OnExecuteRemoteCommand()
        {
            ThrowInvalidOperationException();
        }


        public bool IsParentControllerActive { get; private set; }
    }
}
