/*
 * A root tree-node view state that hands its collaborators to the base class and rejects the
 * show-person-create-online-wizard command through the base ThrowInvalidOperationException.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootAccessUserGroupsPersonGroupTreeNodeViewState : RootTreeNodeViewState, IRootAccessUserGroupsPersonGroupTreeNodeViewState 
	{
		/// <summary>
		/// Keeps no fields of its own; the state machine, actions and command states go unchanged
		/// to the base constructor.
		/// </summary>
		public RootAccessUserGroupsPersonGroupTreeNodeViewState(IRootTreeNodeViewPresenterFSM controllerFSM,
																IRootTreeNodeViewPresenterActions actions,
																IRootTreeNodeViewPresenterCommandStates commandStates)
			: base(controllerFSM, actions, commandStates)
		{
		}

		public void OnShowPersonCreateOnlineWizardCommand()
		{
			// Nothing here runs the wizard; the command is handed to the base rejection path
			// instead.
			base.ThrowInvalidOperationException();
		}
	}
}
