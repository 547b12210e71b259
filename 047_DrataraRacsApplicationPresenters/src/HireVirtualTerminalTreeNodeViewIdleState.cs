/*
 * Idle state of the hire-virtual-terminal tree node presenter's state machine, adding to the
 * generic idle behavior a command that moves the machine into the state for adding a virtual
 * controller function key.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.StandardView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class HireVirtualTerminalTreeNodeViewIdleState : TreeNodeViewIdleState, IHireVirtualTerminalTreeNodeViewState
    {
        public HireVirtualTerminalTreeNodeViewIdleState(IHireVirtualTerminalTreeNodeViewPresenterFSM presenterFSM,
                                                IHireVirtualTerminalTreeNodeViewPresenterActions actions,
                                                IHireVirtualTerminalTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        public void OnAddVirtualControllerFunctionKeyCommand()
        {
            // If PresenterFSM does not implement the hire-terminal FSM interface, the as-cast
            // yields null and this line throws.
            PresenterFSM.CurrentState = (PresenterFSM as IHireVirtualTerminalTreeNodeViewPresenterFSM).StateAddingVirtualControllerFunctionKey;
        }
    }
}
