/*
 * Updating-node state for fire protection system tree nodes. It keeps the base updating behavior
 * and adds handlers for the three fire-protection commands, each of which refuses to run while a
 * node update is in progress.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Presenters.TreeView.Common;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	#region FireProtectionSystemObjectTreeNodeViewUpdatingNodeViewState

	public class FireProtectionSystemObjectTreeNodeViewUpdatingNodeViewState : TreeNodeViewUpdatingNodeViewState, IFireProtectionSystemObjectTreeNodeViewState					
	{
		#region locals

		private readonly IFireProtectionSystemObjectTreeNodeViewPresenterCommandStates _commandStates;

		#endregion
		
		#region ctor.

		/// <summary>
		/// The same presenter is normally passed as all three arguments, since it implements each
		/// interface.
		/// </summary>
		public FireProtectionSystemObjectTreeNodeViewUpdatingNodeViewState(IFireProtectionSystemObjectTreeNodeViewPresenterFSM presenterFSM,
			  IFireProtectionSystemObjectTreeNodeViewPresenterActions actions,
			  IFireProtectionSystemObjectTreeNodeViewPresenterCommandStates commandStates)
			: base(presenterFSM, actions, commandStates)
		{
			_commandStates = commandStates;
		}
		
		#endregion

		#region IFireProtectionSystemObjectTreeNodeViewEvents

		/// <summary>
		/// Each command handler in this state calls ThrowInvalidOperationException instead of
		/// acting, so these commands cannot start during an update.
		/// </summary>
		public void OnReplaceCommand()
		{
			ThrowInvalidOperationException();
		}

		public void OnInputReadStateCommand()
		{
			ThrowInvalidOperationException();
		}

		public void OnFireProtectionSystemObjectStatusCommand()
		{
			ThrowInvalidOperationException();
		}

		#endregion

	}

	#endregion
}
