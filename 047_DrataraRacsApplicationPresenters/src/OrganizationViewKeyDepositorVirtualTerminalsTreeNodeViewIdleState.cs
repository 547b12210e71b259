/*
 * Two root-node idle states that change only one reaction of the base idle state. When the
 * selected node is not one that can take additions, each sets the Add command to Hidden. The
 * second is the idle state created by the organization-wide key depositor terminals presenter,
 * whose IsSelectedAddAbleNode always returns false.
 */
#region Using Directives


using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView;

#endregion

namespace Dratara.Racs.Application.Presenters.TreeView
{
		internal class RootIntegraVirtualTerminalsTreeNodeViewIdleState : RootTreeNodeViewIdleState
		{
				public RootIntegraVirtualTerminalsTreeNodeViewIdleState(IRootTreeNodeViewPresenterFSM presenterFSM, IRootTreeNodeViewPresenterActions actions, IRootTreeNodeViewPresenterCommandStates commandStates)
					: base(presenterFSM, actions, commandStates)
				{
				}

				public override void SelectedNotAddAbleNode()
				{
						CommandStates.AddCommandState = CommandState.Hidden;
				}
		}

		internal class RootOrganizationViewKeyDepositorVirtualTerminalsTreeNodeViewIdleState : RootTreeNodeViewIdleState
		{
				public RootOrganizationViewKeyDepositorVirtualTerminalsTreeNodeViewIdleState(IRootTreeNodeViewPresenterFSM presenterFSM, IRootTreeNodeViewPresenterActions actions, IRootTreeNodeViewPresenterCommandStates commandStates)
					: base(presenterFSM, actions, commandStates)
				{
				}

				public override void SelectedNotAddAbleNode()
				{
						CommandStates.AddCommandState = CommandState.Hidden;
				}
		}
}
