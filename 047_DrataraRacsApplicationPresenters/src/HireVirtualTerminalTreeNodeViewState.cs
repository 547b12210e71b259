/*
 * Default state for the hire-virtual-terminal tree node presenter, where the
 * add-virtual-controller-function-key command is not valid; states that allow it, such as the idle
 * state, implement the command themselves.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.StandardView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class HireVirtualTerminalTreeNodeViewState : TreeNodeViewState, IHireVirtualTerminalTreeNodeViewState
    {
        public HireVirtualTerminalTreeNodeViewState(IHireVirtualTerminalTreeNodeViewPresenterFSM presenterFSM,
                                                    IHireVirtualTerminalTreeNodeViewPresenterActions actions,
                                                    IHireVirtualTerminalTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        public void OnAddVirtualControllerFunctionKeyCommand()
        {
            // Rejects the command through the inherited helper and leaves CurrentState unchanged.
            ThrowInvalidOperationException();
        }
    }
}
