/*
 * Alarm zone tree-node view state that hands its presenter FSM, actions and command states to the
 * base state and, unless a subclass overrides it, rejects remote commands.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class AlarmZoneTreeNodeViewState :
		TreeNodeViewState,
		IAlarmZoneTreeNodeViewState
	{
		#region [  Constructors  ]

		public AlarmZoneTreeNodeViewState(
			IAlarmZoneTreeNodeViewPresenterFSM presenterFSM, 
			IAlarmZoneTreeNodeViewPresenterActions actions, 
			IAlarmZoneTreeNodeViewPresenterCommandStates commandStates)
			: base(
				presenterFSM, 
				actions, 
				commandStates)
		{
		}

		#endregion

		#region [  Mebeh  ]

		#region [  Events  ]

		/// <summary>
		/// Virtual so a state that accepts remote commands can override it; this default defers to
		/// the base helper.
		/// </summary>
		public virtual void OnExecuteRemoteCommand()
		{
			base.ThrowInvalidOperationException();
		}

		#endregion

		#endregion
	}
}
