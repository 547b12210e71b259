/*
 * Idle tree-node state for a virtual fire protection terminal. It keeps the base idle behaviour,
 * and when the presenter routes the initialize command here, it asks the presenter's actions to
 * open the terminal initialization dialog.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class FireProtectionSystemVirtualTerminalTreeNodeViewIdleState : TreeNodeViewIdleState, IFireProtectionSystemVirtualTerminalTreeNodeViewState
	{
		#region Private members

		/// <summary>
		/// The same object passed to the base constructor, kept with its terminal-specific type so
		/// the initialize dialog action can be called.
		/// </summary>
		private readonly IFireProtectionSystemVirtualTerminalTreeNodeViewPresenterActions _actions;

		#endregion Private members
    
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="FireProtectionSystemVirtualTerminalTreeNodeViewIdleState"/> class.
		/// </summary>
		/// <param name="presenterFSM">FSM of view.</param>
		/// <param name="actions">Wykonywalne akcje.</param>
		/// <param name="commandStates">Stan komend.</param>
		public FireProtectionSystemVirtualTerminalTreeNodeViewIdleState(IFireProtectionSystemVirtualTerminalTreeNodeViewPresenterFSM presenterFSM, IFireProtectionSystemVirtualTerminalTreeNodeViewPresenterActions actions, IFireProtectionSystemVirtualTerminalTreeNodeViewPresenterCommandStates commandStates)
			: base(presenterFSM, actions, commandStates)
		{
			_actions = actions;
		}

		#endregion Constructors

		#region IFireProtectionSystemVirtualControllerTreeNodeViewState Members

		public void OnShowTerminalInitializeViewCommand()
		{
			// Only the idle state opens the dialog; the updating state rejects this command
			// instead.
			_actions.ShowTerminalInitializeDialogView();
		}

		#endregion IFireProtectionSystemVirtualControllerTreeNodeViewState Members
	}
}
