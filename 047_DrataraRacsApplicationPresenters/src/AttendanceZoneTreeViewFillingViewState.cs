/*
 * Adapts the shared tree-view filling state to attendance zones, giving the test command a handler
 * during this state.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class AttendanceZoneTreeViewFillingViewState : TreeViewFillingViewState, IAttendanceZoneTreeViewState
	{
		/// <summary>
		/// The attendance-zone FSM, actions and command states are passed straight to the base
		/// constructor.
		/// </summary>
		public AttendanceZoneTreeViewFillingViewState(IAttendanceZoneTreeViewPresenterFSM presenterFSM, IAttendanceZoneTreeViewPresenterActions actions, IAttendanceZoneTreeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
		{
		}

		public void OnTestCommand()
		{
			// The test command only calls the inherited ThrowInvalidOperationException helper
			// here.
			ThrowInvalidOperationException();
		}
	}
}
