/*
 * Idle state for the per-controller key depositor terminals node that carries out the
 * configuration dump. It shows the synchronization dialog through the actions object. The dialog's
 * Ok, Canceled or Error result is mapped onto Success, Canceled or Error, and each of these
 * chooses the next FSM state.
 */
#region Using Directives

using System;

using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.TreeView;

#endregion

namespace Dratara.Racs.Application.Presenters.TreeView
{
		public class RootKeyDepositorVirtualTerminalsTreeNodeViewIdleState : RootTreeNodeViewIdleState, IRootKeyDepositorVirtualTerminalsTreeNodeViewState
		{
				private readonly IRootKeyDepositorVirtualTerminalsTreeNodeViewPresenterActions _actions;
				
				public RootKeyDepositorVirtualTerminalsTreeNodeViewIdleState(IRootTreeNodeViewPresenterFSM presenterFSM, IRootKeyDepositorVirtualTerminalsTreeNodeViewPresenterActions actions, IRootKeyDepositorVirtualTerminalsTreeNodeViewPresenterCommandStates commandStates)
					: base(presenterFSM, actions, commandStates)
				{
						_actions = actions;
				}

				public void OnConfigurationDumpCommand()
				{
						// Any value other than the three handled results throws
						// NotImplementedException.
						switch (_actions.SendConfigurationDumpCommand())
						{
								case ConfigurationSynchronizationViewDialogResult.Ok:
										Success();
										break;

								case ConfigurationSynchronizationViewDialogResult.Canceled:
										Canceled();
										break;

								case ConfigurationSynchronizationViewDialogResult.Error:
										Error();
										break;

								default:
										throw new NotImplementedException();
						}
				}

				public override void Success()
				{
						// After a successful dump the node is collapsed and expanded again, with
						// the FSM already in the updating state while that happens.
						PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;

						_actions.Collapse();

						_actions.Expand();

				}

				public override void Canceled()
				{
						// A canceled dialog leaves the node as it was, back in idle.
						PresenterFSM.CurrentState = PresenterFSM.StateIdle;
				}

				public override void Error()
				{
						// After an error the FSM moves to the updating state, but unlike Success
						// the node is not collapsed and expanded.
						PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
				}
		}
}
