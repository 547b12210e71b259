/*
 * Serves as the presenter state that, on entry, opens the modal dialog for assigning access rights
 * groups to an organization and then moves to a new state based on the dialog's result. On success
 * the children are loaded if the node is collapsed, and the state becomes StateFillingChildNodes.
 * On cancel it returns to idle; on error it first shows the assigning error and then returns to
 * idle.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView {
	public class RootOrganizationRightsGroupsTreeNodeViewAssigningAccessRightState : RootOrganizationRightsGroupsTreeNodeViewState {

		private readonly IRootOrganizationRightsGroupsTreeNodeViewPresenterActions _actions;

		public RootOrganizationRightsGroupsTreeNodeViewAssigningAccessRightState(IRootOrganizationRightsGroupsTreeNodeViewPresenterFSM presenterFSM, IRootOrganizationRightsGroupsTreeNodeViewPresenterActions actions,
			IRootOrganizationRightsGroupsTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates) {
			_actions = actions;
		}

		public override void StateEntry() {
			AssignViewDialogResult assignResult = _actions.ShowModalAssigningAccessRightsGroupView();
			// Only the three known results are mapped; any other value throws
			// NotImplementedException.
			switch (assignResult) {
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

		public override void Success() {
			bool isExpanded = Actions.IsFocusedNodeExpanded();
			// Children are loaded and expanded here only when the node is collapsed, and the
			// LastAddedObjectId node is left out. If the load fails, nothing is added, but the
			// state still moves to StateFillingChildNodes.
			if (!isExpanded) {
				if (Actions.GetChildNodesDataFromDatasource() == GetDataFromDatasourceResult.Success) {
					Actions.AddChildNodesToViewWithoutLastAdded(Actions.LastAddedObjectId);
					Actions.SetNodeHasChildren();
					Actions.Expand();
				}
			}
			PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
		}

		public override void Canceled() {
			PresenterFSM.CurrentState = PresenterFSM.StateIdle;
		}

		public override void Error() {
			_actions.ShowAssigningError();
			PresenterFSM.CurrentState = PresenterFSM.StateIdle;
		}


		/// <summary>
		/// Overridden as empty, so expand events that arrive while this state is current do
		/// nothing.
		/// </summary>
		public override void OnExpand() {
		}
	}
}
