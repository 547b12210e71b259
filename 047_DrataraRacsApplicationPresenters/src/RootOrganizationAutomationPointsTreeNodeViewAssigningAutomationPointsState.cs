/*
 * On entry, opens the modal assign dialog through the actions interface and acts on its result.
 * Success moves the presenter to the filling-child-nodes state so the node reloads its children.
 * Canceled returns to idle. Error shows the assigning error, then returns to idle.
 */
using System;
using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class RootOrganizationAutomationPointsTreeNodeViewAssigningAutomationPointsState : RootOrganizationAutomationPointsTreeNodeViewState
	{
		private readonly IRootOrganizationAutomationPointsTreeNodeViewPresenterActions _actions;

		public RootOrganizationAutomationPointsTreeNodeViewAssigningAutomationPointsState(IRootOrganizationAutomationPointsTreeNodeViewPresenterFSM presenterFSM, IRootOrganizationAutomationPointsTreeNodeViewPresenterActions actions, IRootOrganizationAutomationPointsTreeNodeViewPresenterCommandStates commandStates)
			: base(presenterFSM, actions, commandStates)
		{
			_actions = actions;
		}

		public override void StateEntry()
		{
			// Only the three listed results are handled; any other value throws
			// NotImplementedException.
			switch (_actions.ShowModalAssigningAccessAutomationPointsView())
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
					throw new NotImplementedException();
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
			// The message is built from the presenter's LastException, so it reflects the last
			// recorded failure.
			_actions.ShowAssigningError();

			PresenterFSM.CurrentState = PresenterFSM.StateIdle;
		}
	}
}
