/*
 * Default tree-node view state for an alarm system virtual terminal, built on TreeNodeViewState.
 * Both command handlers defer to the inherited ThrowInvalidOperationException, so neither command
 * is accepted in this state.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class AlarmSystemVirtualTerminalTreeNodeViewState
		: TreeNodeViewState,
		  IAlarmSystemVirtualTerminalTreeNodeViewState,
		  IAlarmSystemVirtualTerminalTreeNodeViewEvents
	{
		/// <summary>
		/// Presenter FSM, actions and command states go unchanged to the base class.
		/// </summary>
		public AlarmSystemVirtualTerminalTreeNodeViewState(IAlarmSystemVirtualTerminalTreeNodeViewPresenterFSM presenterFSM, IAlarmSystemVirtualTerminalTreeNodeViewPresenterActions actions, IAlarmSystemVirtualTerminalTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
		{
		}

		#region Events Handlers

		public void OnShowConfigureZonesMappingViewCommand()
		{
			// The configure-zones-mapping command is rejected here.
			ThrowInvalidOperationException();
		}
		
		public void OnShowTerminalInitializeViewCommand()
		{
			// The terminal-initialize command is rejected here as well.
			ThrowInvalidOperationException();
		}

		#endregion
	}
}
