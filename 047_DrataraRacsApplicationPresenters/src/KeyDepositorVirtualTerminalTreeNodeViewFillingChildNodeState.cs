/*
 * A state of the tree node presenter's state machine that is current while child nodes are being
 * filled. On success it makes every command executable again, raises the child-nodes-filled
 * notification and hands control back to the idle state. The two terminal-specific commands are
 * refused while this state is current.
 */
using Dratara.Application.Presenters.TreeView.Core;


namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class KeyDepositorVirtualTerminalTreeNodeViewFillingChildNodeState : TreeNodeViewFillingChildNodesState, IKeyDepositorVirtualTerminalTreeNodeViewState
    {
        private readonly IKeyDepositorVirtualTerminalTreeNodeViewPresenterActions _actions;
        private readonly IKeyDepositorVirtualTerminalTreeNodeViewPresenterCommandStates _commandStates;

        public KeyDepositorVirtualTerminalTreeNodeViewFillingChildNodeState(IKeyDepositorVirtualTerminalTreeNodeViewPresenterFSM presenterFSM,
                                                      IKeyDepositorVirtualTerminalTreeNodeViewPresenterActions actions,
                                                      IKeyDepositorVirtualTerminalTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
            _commandStates = commandStates;
        }

        /// <summary>
        /// Commands are re-enabled and the filled event is raised before the state switches to
        /// idle, so handlers of that event run while this state is still current.
        /// </summary>
        public override void Success()
        {
            Actions.SetAllCommandsStateCanExecute();
            Actions.NotifyEventChildNodesFilled();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
        /// <summary>
        /// The presenter's execute handlers forward set-clock and configuration-dump requests to
        /// whatever state is current, so here both end in the base ThrowInvalidOperationException
        /// helper instead of doing work.
        /// </summary>
        public void OnConfigurationDumpCommand()
        {
            ThrowInvalidOperationException();
        }


        public void OnSetClockCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
