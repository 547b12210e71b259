/*
 * Tree-node view state for a PosTerminal node, built on the base state with the terminal's
 * presenter state machine, actions and command states.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.TreeView.Core;

    public class PosTerminalTreeNodeViewState : TreeNodeViewState, IPosTerminalTreeNodeViewState
    {
        public PosTerminalTreeNodeViewState(IPosTerminalTreeNodeViewPresenterFSM presenterFSM,
                                            IPosTerminalTreeNodeViewPresenterActions actions,
                                            IPosTerminalTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
        }

        public void OnAddFeederCommand()
        {
            // This state does not handle add-feeder and defers to the base
            // ThrowInvalidOperationException helper.
            ThrowInvalidOperationException();
        }
    }
}
