/*
 * Root tree-node view state that passes its dependencies to RootTreeNodeViewState and answers both
 * commands by calling the inherited ThrowInvalidOperationException helper instead of doing any
 * work.
 */
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class RootAccessControllerMainBoardsTreeNodeViewState : RootTreeNodeViewState, IRootAccessControllerMainBoardsTreeNodeViewState
	{
		/// <summary>
		/// Keeps no state of its own; all three dependencies go unchanged to the base constructor.
		/// </summary>
		public RootAccessControllerMainBoardsTreeNodeViewState(
			IRootTreeNodeViewPresenterFSM controllerFSM,
			IRootTreeNodeViewPresenterActions actions,
			IRootTreeNodeViewPresenterCommandStates commandStates) : base(
			controllerFSM,
			actions,
			commandStates)
		{ }

		public void OnSendConfiguration()
		{
			ThrowInvalidOperationException();
		}

		/// <summary>
		/// Handled the same way as OnSendConfiguration.
		/// </summary>
		public void OnShowControllerCreatorCommand()
		{
			ThrowInvalidOperationException();
		}
	}
}
