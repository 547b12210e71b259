/*
 * Runs when a visit-zones tree node enters its assigning state. Entering the state opens the modal
 * assign dialog and routes its result to Success, Canceled or Error. Success loads the node's
 * children if the node is collapsed, then moves to the filling-child-nodes state. Cancel and error
 * both return to idle, and error shows a message first.
 */
using System;
using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class RootOrganizationVisitZonesTreeNodeViewAssigningVisitZonestate : RootOrganizationVisitZonesTreeNodeViewState
	{
		private readonly IRootOrganizationVisitZonesTreeNodeViewPresenterActions _actions;

		public RootOrganizationVisitZonesTreeNodeViewAssigningVisitZonestate(IRootOrganizationVisitZonesTreeNodeViewPresenterFSM presenterFSM,
			IRootOrganizationVisitZonesTreeNodeViewPresenterActions actions, IRootOrganizationVisitZonesTreeNodeViewPresenterCommandStates commandStates) : 
			base(presenterFSM, actions, commandStates)
		{
			_actions = actions;
		}

		#region Overrides of IRootOrganizationVisitZonesTreeNodeViewPresenterState

		public override void StateEntry()
		{
			// The dialog is modal, so the result is known when the call returns; any value outside
			// the three listed cases throws NotImplementedException.
			AssignViewDialogResult result = _actions.ShowModalAssigningVisitZonesView();

			switch (result)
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
		#endregion
		#region Overrides of RootOrganizationVisitZonesTreeNodeViewState
		public override void Success()
		{
			bool focusedNodeIsExpanded = Actions.IsFocusedNodeExpanded();

			// An already expanded node skips this load, but both paths end in the same state
			// change below.
			if (!focusedNodeIsExpanded)
			{
				if (Actions.GetChildNodesDataFromDatasource() == GetDataFromDatasourceResult.Success)
				{
					// The last added id is passed so that node is kept out of the children added
					// here.
					Actions.AddChildNodesToViewWithoutLastAdded(Actions.LastAddedObjectId);

					Actions.SetNodeHasChildren();
					Actions.Expand();
				}
			}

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
		/// <summary>
		/// Expand requests are ignored while this state is current.
		/// </summary>
		public override void OnExpand()
		{

		}
		#endregion
	}
}
