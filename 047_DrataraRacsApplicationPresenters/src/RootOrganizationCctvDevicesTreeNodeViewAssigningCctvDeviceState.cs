/*
 * Runs while CCTV devices are being assigned to an organization. On entry it opens the assign
 * dialog through the actions and passes the result to Success, Canceled or Error. Each of these
 * sets PresenterFSM.CurrentState: Success moves to StateFillingChildNodes, and the other two
 * return to StateIdle.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class RootOrganizationCctvDevicesTreeNodeViewAssigningCctvDeviceState : RootOrganizationCctvDevicesTreeNodeViewState
	{
		private readonly IRootOrganizationCctvDevicesTreeNodeViewPresenterActions _actions;

		public RootOrganizationCctvDevicesTreeNodeViewAssigningCctvDeviceState(IRootOrganizationCctvDevicesTreeNodeViewPresenterFSM presenterFSM, IRootOrganizationCctvDevicesTreeNodeViewPresenterActions actions, IRootOrganizationCctvDevicesTreeNodeViewPresenterCommandStates commandStates)
			: base(presenterFSM, actions, commandStates)
		{
			_actions = actions;
		}

		public override void StateEntry()
		{
			// Other results match no case, so the state machine stays in this state.
			switch (_actions.ShowModalAssigningCctvDevicesView())
			{
			case AssignViewDialogResult.Success:
				Success();
				break;
			case AssignViewDialogResult.Cancel:
				Canceled();
				break;
			case AssignViewDialogResult.Error:
				Error();
				break;
			}
		}

		public override void Success()
		{
			bool isFocusedNodeExpanded = Actions.IsFocusedNodeExpanded();
			// Children are loaded and the node expanded only when the node is collapsed and the
			// fetch succeeds. The LastAddedObjectId entry is left out of the added children.
			if (!isFocusedNodeExpanded && ((IBaseTreeNodeViewPresenterActions)Actions).GetChildNodesDataFromDatasource() == GetDataFromDatasourceResult.Success)
			{
				((IBaseTreeNodeViewPresenterActions)Actions).AddChildNodesToViewWithoutLastAdded(Actions.LastAddedObjectId);
				Actions.SetNodeHasChildren();
				Actions.Expand();
			}
			base.PresenterFSM.CurrentState = base.PresenterFSM.StateFillingChildNodes;
		}

		public override void Canceled()
		{
			base.PresenterFSM.CurrentState = base.PresenterFSM.StateIdle;
		}

		public override void Error()
		{
			_actions.ShowAssigningError();
			base.PresenterFSM.CurrentState = base.PresenterFSM.StateIdle;
		}

		public override void OnExpand()
		{
		}
	}
}
