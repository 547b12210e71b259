/*
 * The Otis virtual terminal's updating-node view state adds no behaviour of its own: it forwards
 * the FSM, actions and command states to TreeNodeViewUpdatingNodeViewState and implements the same
 * IOtisVirtualTerminalTreeNodeViewState interface as the plain state.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class OtisVirtualTerminalTreeNodeViewUpdatingNodeViewState :
	   TreeNodeViewUpdatingNodeViewState,
	   IOtisVirtualTerminalTreeNodeViewState
	{
		public OtisVirtualTerminalTreeNodeViewUpdatingNodeViewState(
			IOtisVirtualTerminalTreeNodeViewPresenterFSM presenterFSM,
			IOtisVirtualTerminalTreeNodeViewPresenterActions actions,
			IOtisVirtualTerminalTreeNodeViewPresenterCommandStates commandStates)
		   : base(presenterFSM, actions, commandStates)
		{
		}
	}
}
