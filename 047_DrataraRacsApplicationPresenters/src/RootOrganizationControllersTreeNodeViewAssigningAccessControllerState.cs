/*
 * A tree-node state that, on entry, opens the modal dialog for assigning access controllers and
 * routes its result to Success, Canceled or Error. Success loads and shows the children if the
 * node is collapsed, then moves to the child-filling state; cancel and error return to idle.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	/// <summary>
	/// Состояние назначения контроллеров доступа узла организации в дереве.
	/// </summary>
	public class RootOrganizationControllersTreeNodeViewAssigningAccessControllerState : RootOrganizationControllersTreeNodeViewState
	{
		#region Fields
		private readonly IRootOrganizationControllersTreeNodeViewPresenterActions _actions;
		#endregion
		
		#region Init & Creation
		public RootOrganizationControllersTreeNodeViewAssigningAccessControllerState(IRootOrganizationControllersTreeNodeViewPresenterFSM presenterFSM, IRootOrganizationControllersTreeNodeViewPresenterActions actions, IRootOrganizationControllersTreeNodeViewPresenterCommandStates commandStates) 
			: base(presenterFSM, actions, commandStates)
		{
			// The dialog call and the error message go through this field.
			_actions = actions;
		}
		#endregion

		#region Overrides of ViewState

		public override void StateEntry()
		{
			switch (_actions.ShowModalAssigningAccessControllersView())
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
					// Reached only if the dialog returns a value outside the three known results.
					throw new ArgumentOutOfRangeException();
			}
		}

		public override void Success()
		{
			var isExpanded = Actions.IsFocusedNodeExpanded();
			if (!isExpanded)
			{
				if(Actions.GetChildNodesDataFromDatasource() == GetDataFromDatasourceResult.Success)
				{
					// Passes the last assigned id so that every loaded child except that node is
					// added.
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
		/// Expanding does nothing while this state is current.
		/// </summary>
		public override void OnExpand()
		{
		}
		#endregion
	}
}
