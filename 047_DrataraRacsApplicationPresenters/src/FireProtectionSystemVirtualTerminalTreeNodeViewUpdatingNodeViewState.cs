/*
 * Tree-node state used while the terminal node is being refreshed. It follows the base updating
 * behaviour and also keeps the initialize command in step with node editability, activating it for
 * editable nodes and deactivating it otherwise. It rejects the show-initialize command, and for
 * operators without system administrator scope it hides the delete command instead of applying the
 * base not-deletable handling.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class FireProtectionSystemVirtualTerminalTreeNodeViewUpdatingNodeViewState : TreeNodeViewUpdatingNodeViewState, IFireProtectionSystemVirtualTerminalTreeNodeViewState
	{
		/// <summary>
		/// Terminal-specific view of the command-state object, needed to reach
		/// InitializeCommandState.
		/// </summary>
		private readonly IFireProtectionSystemVirtualTerminalTreeNodeViewPresenterCommandStates _commandStates;

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="FireProtectionSystemVirtualTerminalTreeNodeViewUpdatingNodeViewState"/> class.
		/// </summary>
		/// <param name="presenterFSM">FSM of view.</param>
		/// <param name="actions">Wykonywalne akcje.</param>
		/// <param name="commandStates">Stan komend.</param>
		public FireProtectionSystemVirtualTerminalTreeNodeViewUpdatingNodeViewState(IFireProtectionSystemVirtualTerminalTreeNodeViewPresenterFSM presenterFSM, IFireProtectionSystemVirtualTerminalTreeNodeViewPresenterActions actions, IFireProtectionSystemVirtualTerminalTreeNodeViewPresenterCommandStates commandStates)
			: base(presenterFSM, actions, commandStates)
		{
			_commandStates = commandStates;
		}

		#endregion Constructors

		#region IFireProtectionSystemVirtualControllerTreeNodeViewState Members

		public void OnShowTerminalInitializeViewCommand()
		{
			ThrowInvalidOperationException();
		}

		public override void SelectedEditableNode()
		{
			base.SelectedEditableNode();
			// Runs after the base handling, so it applies on top of whatever the base set.
			_commandStates.InitializeCommandState = CommandState.Activated;
		}

		public override void SelectedNotEditableNode()
		{
			base.SelectedNotEditableNode();
			_commandStates.InitializeCommandState = CommandState.Deactivated;
		}

		public override void SelectedNotDeletableNode()
		{
			// Non-administrators can never delete this node, since IsSelectedDeletableNode
			// requires administrator scope, so the command is hidden for them.
			if (Actions.HasCurrentOperatorSystemAdministratorScope())
			{
				base.SelectedNotDeletableNode();
			}
			else _commandStates.DeleteCommandState = CommandState.Hidden;
		}
		#endregion IFireProtectionSystemVirtualControllerTreeNodeViewState Members
	}
}
