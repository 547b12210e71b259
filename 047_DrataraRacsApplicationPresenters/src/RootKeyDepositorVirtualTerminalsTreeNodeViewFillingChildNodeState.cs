/*
 * Filling-child-nodes state for the per-controller key depositor terminals node. When filling
 * succeeds, it re-enables commands and decides whether the configuration dump command may run. It
 * then raises the filled notification and returns the FSM to idle. A dump request made while
 * filling is still going on is refused.
 */
#region Using Directives


using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView;

#endregion

namespace Dratara.Racs.Application.Presenters.TreeView
{
		public class RootKeyDepositorVirtualTerminalsTreeNodeViewFillingChildNodeState : RootTreeNodeViewFillingChildNodesState, IRootKeyDepositorVirtualTerminalsTreeNodeViewState
		{
				/// <summary>
				/// Typed copies of the constructor arguments, kept so that the
				/// key-depositor-specific members can be reached.
				/// </summary>
				private readonly IRootKeyDepositorVirtualTerminalsTreeNodeViewPresenterActions _actions;
				private readonly IRootKeyDepositorVirtualTerminalsTreeNodeViewPresenterCommandStates _commandStates;

				public RootKeyDepositorVirtualTerminalsTreeNodeViewFillingChildNodeState(IRootKeyDepositorVirtualTerminalsTreeNodeViewPresenterFSM presenterFSM, IRootKeyDepositorVirtualTerminalsTreeNodeViewPresenterActions actions, IRootKeyDepositorVirtualTerminalsTreeNodeViewPresenterCommandStates commandStates)
					: base(presenterFSM, actions, commandStates)
				{
						_actions = actions;
						_commandStates = commandStates;
				}

				public override void Success()
				{
						Actions.SetAllCommandsStateCanExecute();

						// This is checked only after the children are filled, because it returns
						// false while ChildNodesData is empty. The assignment comes after
						// SetAllCommandsStateCanExecute, so that call cannot leave its own value
						// in place.
						if (_actions.IsCurrentControllerInitialized())
						{
								_commandStates.DumpConfigurationDumpCommandState = CommandState.Enable;
						}
						else
						{
								_commandStates.DumpConfigurationDumpCommandState = CommandState.Disable;
						}

						Actions.NotifyEventChildNodesFilled();

						PresenterFSM.CurrentState = PresenterFSM.StateIdle;
				}

				public void OnConfigurationDumpCommand()
				{
						// A request arriving while this state is current goes through the base
						// helper ThrowInvalidOperationException.
						ThrowInvalidOperationException();
				}
		}
}
