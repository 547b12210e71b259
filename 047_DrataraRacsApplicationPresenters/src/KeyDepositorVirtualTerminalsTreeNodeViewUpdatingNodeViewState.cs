/*
 * Handles the tree node's updating state and keeps the configuration dump command in step with the
 * controller. When an update succeeds, the command is enabled only if the current controller
 * reports itself initialized. A dump request that arrives during the update does not run; it only
 * disables the command.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class KeyDepositorVirtualTerminalsTreeNodeViewUpdatingNodeViewState : TreeNodeViewUpdatingNodeViewState, IKeyDepositorVirtualTerminalsTreeNodeViewState
    {
        private readonly IKeyDepositorVirtualTerminalsTreeNodeViewPresenterActions _actions;
        private readonly IKeyDepositorVirtualTerminalsTreeNodeViewPresenterCommandStates _commandStates;
        
        public KeyDepositorVirtualTerminalsTreeNodeViewUpdatingNodeViewState(IKeyDepositorVirtualTerminalsTreeNodeViewPresenterFSM presenterFSM, IKeyDepositorVirtualTerminalsTreeNodeViewPresenterActions actions, IKeyDepositorVirtualTerminalsTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
            _commandStates = commandStates;
        }

        public override void Success()
        {
            // Example: with an uninitialized controller, IsCurrentControllerInitialized returns
            // false and the command is disabled. The command state is set before base.Success runs
            // the inherited transition.
            _commandStates.DumpConfigurationDumpCommandState = _actions.IsCurrentControllerInitialized()
                ? CommandState.Enabled
                : CommandState.Disabled;
            base.Success();
        }


        public void OnConfigurationDumpCommand()
        {
            // Nothing is sent here. The command stays disabled until a later Success recomputes
            // it.
            _commandStates.DumpConfigurationDumpCommandState = CommandState.Disabled;
        }
    }
}
