/*
 * Tree-node view state that handles both terminal commands, showing the zones-mapping view and the
 * initialize view, by calling the inherited ThrowInvalidOperationException helper instead of
 * acting on them.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class FireProtectionSystemVirtualTerminalTreeNodeViewState :
		TreeNodeViewState,
		IFireProtectionSystemVirtualTerminalTreeNodeViewState,
		IFireProtectionSystemVirtualTerminalTreeNodeViewEvents
	{
		/// <summary>
		/// All three collaborators go straight to the base TreeNodeViewState, and this class keeps
		/// no state of its own.
		/// </summary>
		public FireProtectionSystemVirtualTerminalTreeNodeViewState(
			IFireProtectionSystemVirtualTerminalTreeNodeViewPresenterFSM presenterFSM,
			IFireProtectionSystemVirtualTerminalTreeNodeViewPresenterActions actions,
			IFireProtectionSystemVirtualTerminalTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates) { }

		
		public void OnShowConfigureZonesMappingViewCommand()
		{
			ThrowInvalidOperationException();
		}

		public void OnShowTerminalInitializeViewCommand()
		{
			ThrowInvalidOperationException();
		}
	}
}
