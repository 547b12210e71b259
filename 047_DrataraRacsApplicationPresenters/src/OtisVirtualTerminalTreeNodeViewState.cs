/*
 * A tree-node view state for the Otis virtual terminal that adds no members of its own; its
 * constructor only hands the FSM, actions and command states to TreeNodeViewState.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class OtisVirtualTerminalTreeNodeViewState :
	   TreeNodeViewState,
	   IOtisVirtualTerminalTreeNodeViewState
	{
		public OtisVirtualTerminalTreeNodeViewState(
			IOtisVirtualTerminalTreeNodeViewPresenterFSM presenterFSM,
			IOtisVirtualTerminalTreeNodeViewPresenterActions actions,
			IOtisVirtualTerminalTreeNodeViewPresenterCommandStates commandStates)
		   : base(presenterFSM, actions, commandStates)
		{
		}
	}
}
