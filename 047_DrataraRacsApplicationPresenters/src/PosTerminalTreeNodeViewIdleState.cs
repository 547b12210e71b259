/*
 * Idle state of the terminal tree node's presenter: it keeps the base idle behaviour, and the
 * add-feeder command moves the presenter's state machine into its adding-feeder state.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class PosTerminalTreeNodeViewIdleState :
        TreeNodeViewIdleState,
        IPosTerminalTreeNodeViewState
    {
        public PosTerminalTreeNodeViewIdleState(
            IPosTerminalTreeNodeViewPresenterFSM presenterFSM,
            IPosTerminalTreeNodeViewPresenterActions actions,
            IPosTerminalTreeNodeViewPresenterCommandStates commandStates) : 
                base(presenterFSM, actions, commandStates)
        {
        }

        public void OnAddFeederCommand()
        {
            // The cast reaches the terminal-specific adding-feeder state that the base-typed state
            // machine property doesn't expose.
            PresenterFSM.CurrentState = (PresenterFSM as IPosTerminalTreeNodeViewPresenterFSM).StateAddingFeeder;
        }
    }
}
