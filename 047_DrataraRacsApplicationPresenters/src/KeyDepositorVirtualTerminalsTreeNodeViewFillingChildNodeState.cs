/*
 * Models the state a key-depositor virtual-terminals tree node is in while its child nodes are
 * being filled. When filling succeeds, it enables the commands and decides whether the
 * configuration-dump command is enabled or inactive, using the presenter's actions. It then
 * announces that the children are filled and returns the presenter's state machine to its idle
 * state. A dump request that arrives during filling is refused.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Joins the generic tree-node state contract with this node's own events, so every state can
    /// receive the configuration-dump request.
    /// </summary>
    public interface IKeyDepositorVirtualTerminalsTreeNodeViewState : ITreeNodeViewState, IKeyDepositorVirtualTerminalsTreeNodeViewEvents
    {
        
    }

    public class KeyDepositorVirtualTerminalsTreeNodeViewFillingChildNodeState : TreeNodeViewFillingChildNodesState, IKeyDepositorVirtualTerminalsTreeNodeViewState
    {
        //------------------------------------------------------------------------
        //----- Variables
        private readonly IKeyDepositorVirtualTerminalsTreeNodeViewPresenterActions _actions;
        private readonly IKeyDepositorVirtualTerminalsTreeNodeViewPresenterCommandStates _commandStates;

        //------------------------------------------------------------------------
        //------ Constructors

        public KeyDepositorVirtualTerminalsTreeNodeViewFillingChildNodeState(IKeyDepositorVirtualTerminalsTreeNodeViewPresenterFSM presenterFSM, IKeyDepositorVirtualTerminalsTreeNodeViewPresenterActions actions, IKeyDepositorVirtualTerminalsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
            _commandStates = commandStates;
        }

        //------------------------------------------------------------------------
        //-------- Methods

        public override void Success()
        {
            Actions.SetAllCommandsStateCanExecute();
            // Runs after the blanket enabling above, so this line decides the dump command alone.
            // IsCurrentControllerInitialized is false with zero child nodes, and otherwise needs
            // an operator with read-write access on the node. Either failure leaves the command
            // Inactive.
            _commandStates.DumpConfigurationDumpCommandState = _actions.IsCurrentControllerInitialized() ? CommandState.Enabled : CommandState.Inactive;
            Actions.NotifyEventChildNodesFilled();
            // The state switch comes last, so the notification above is raised while the node is
            // still in the filling state.
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public void OnConfigurationDumpCommand()
        {
            // A dump request is rejected while child nodes are still being filled.
            ThrowInvalidOperationException();
        }
    }
}
