/*
 * Updating-state logic for a key depositor virtual terminals root node, which also controls
 * whether the configuration dump command is available. When an update succeeds, the command is
 * enabled only if the current controller is initialized. Invoking the command disables it again
 * until the next successful update.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class RootKeyDepositorVirtualTerminalsTreeNodeViewUpdatingNodeViewState : RootTreeNodeViewUpdatingNodeViewState, IRootKeyDepositorVirtualTerminalsTreeNodeViewState
	{
		private IRootKeyDepositorVirtualTerminalsTreeNodeViewPresenterActions _actions;
		private IRootKeyDepositorVirtualTerminalsTreeNodeViewPresenterCommandStates _commandStates;

		public RootKeyDepositorVirtualTerminalsTreeNodeViewUpdatingNodeViewState(IRootKeyDepositorVirtualTerminalsTreeNodeViewPresenterFSM presenterFSM, IRootKeyDepositorVirtualTerminalsTreeNodeViewPresenterActions actions, IRootKeyDepositorVirtualTerminalsTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
		{
			_actions = actions;
			_commandStates = commandStates;
		}

		public override void Success()
		{
			// The command state is set before base.Success runs, so it is already correct when the
			// base state logic continues.
			if (_actions.IsCurrentControllerInitialized())
			{
				_commandStates.DumpConfigurationDumpCommandState = CommandState.Enabled;
			}
			else
			{
				_commandStates.DumpConfigurationDumpCommandState = CommandState.Disabled;
			}

			base.Success();
		}

		public void OnConfigurationDumpCommand()
		{
			// Disabled right away so the dump cannot be triggered twice; only the next Success can
			// enable it again.
			_commandStates.DumpConfigurationDumpCommandState = CommandState.Disabled;
		}
	}
}
