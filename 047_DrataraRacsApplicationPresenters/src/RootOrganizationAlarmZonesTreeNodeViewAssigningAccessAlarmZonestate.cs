/*
 * Handles the assign step of the organization alarm-zone root node: entering the state opens the
 * modal assign dialog at once and turns its result into a transition. Success moves the FSM to
 * StateFillingChildNodes, Canceled returns it to StateIdle, and Error first shows the assigning
 * error and then returns to StateIdle. Any other result throws NotImplementedException.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	/// <summary>
	///   Состояние назначения охранных зон организации
	/// </summary>
	public class RootOrganizationAlarmZonesTreeNodeViewAssigningAccessAlarmZonestate : RootOrganizationAlarmZonesTreeNodeViewState
	{
		private readonly IRootOrganizationAlarmZonesTreeNodeViewPresenterActions _actions;

		public RootOrganizationAlarmZonesTreeNodeViewAssigningAccessAlarmZonestate(IRootOrganizationAlarmZonesTreeNodeViewPresenterFSM presenterFSM, 
			IRootOrganizationAlarmZonesTreeNodeViewPresenterActions actions, IRootOrganizationAlarmZonesTreeNodeViewPresenterCommandStates commandStates)
			: base(presenterFSM, actions, commandStates)
		{
			_actions = actions;
		}

		public override void StateEntry()
		{
			AssignViewDialogResult modalViewResult = _actions.ShowModalAssigningAlarmZonesView();

			switch (modalViewResult)
			{
				case AssignViewDialogResult.Success:
					Success();
					break;
				case AssignViewDialogResult.Canceled:
					Canceled();
					break;
				case AssignViewDialogResult.Error:
					Error();
					break;
				default:
					throw new System.NotImplementedException();
			}
		}

		public override void Success()
		{
			PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
		}

		public override void Canceled()
		{
			PresenterFSM.CurrentState = PresenterFSM.StateIdle;
		}

		public override void Error()
		{
			_actions.ShowAssigningError();
			PresenterFSM.CurrentState = PresenterFSM.StateIdle;
		}
	}
}
