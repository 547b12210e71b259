/*
 * Fits the generic node-view updating state to the root virtual controller servers presenter
 * without adding behaviour of its own, so it can serve as an
 * IRootVirtualControllerServersTreeNodeViewState.
 */
using Dratara.Application.Services.Core;

using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	//---------------------------------------------------------------------------------
	public class RootVirtualControllerServersTreeNodeViewUpdatingNodeViewState : RootTreeNodeViewUpdatingNodeViewState, IRootVirtualControllerServersTreeNodeViewState
	{
		#region Constructor
		/// <summary>
		/// All three collaborators go unchanged to the base updating state.
		/// </summary>
		public RootVirtualControllerServersTreeNodeViewUpdatingNodeViewState(IRootVirtualControllerServersTreeNodeViewPresenterFSM presenterFSM, IRootVirtualControllerServersTreeNodeViewPresenterActions actions, IRootVirtualControllerServersTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
		{
		}
		#endregion
	}
}
