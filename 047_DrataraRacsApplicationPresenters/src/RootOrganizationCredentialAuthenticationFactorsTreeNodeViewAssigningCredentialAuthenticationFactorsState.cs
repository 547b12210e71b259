/*
 * Runs the tree node's assign step: on entry it opens the modal assign dialog through the
 * presenter actions and routes the dialog result to Success, Canceled or Error. Success loads and
 * shows child nodes when the focused node is collapsed, then hands control to the
 * filling-child-nodes state. Canceled and Error both return the presenter to idle, and Error first
 * shows the assigning error.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class RootOrganizationCredentialAuthenticationFactorsTreeNodeViewAssigningCredentialAuthenticationFactorsState :
		RootOrganizationCredentialAuthenticationFactorsTreeNodeViewState
	{
		private readonly IRootOrganizationCredentialAuthenticationFactorsTreeNodeViewPresenterActions _actions;

		public RootOrganizationCredentialAuthenticationFactorsTreeNodeViewAssigningCredentialAuthenticationFactorsState(
			IRootOrganizationCredentialAuthenticationFactorsTreeNodeViewPresenterFSM presenterFSM,
			IRootOrganizationCredentialAuthenticationFactorsTreeNodeViewPresenterActions actions,
			IRootOrganizationCredentialAuthenticationFactorsTreeNodeViewPresenterCommandStates commandStates)
			: base(presenterFSM, actions, commandStates)
		{
			_actions = actions;
		}

		public override void StateEntry()
		{
			// The three known dialog results each map to one handler; any other value throws
			// NotImplementedException.
			switch (_actions.ShowModalAssigningAccessCredentialAuthenticationFactorsView())
			{
				case AssignViewDialogResult.OK:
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
			// Children are loaded here only for a collapsed node; an expanded node goes straight
			// to the filling state. LastAddedObjectId is passed so that object is left out when
			// the loaded children are added.
			bool expanded = Actions.IsFocusedNodeExpanded();
			if (!expanded)
			{
				GetDataFromDatasourceResult result = Actions.GetChildNodesDataFromDatasource();
				if (result == GetDataFromDatasourceResult.Success)
				{
					// добавляем дочерние ноды
					Actions.AddChildNodesToViewWithoutLastAdded(Actions.LastAddedObjectId);
					Actions.SetNodeHasChildren(); // если раньше не было дочерних нод реально, то добавим ноду с заглушкой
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
		/// Expand requests are ignored while this state is active.
		/// </summary>
		public override void OnExpand()
		{
			// ничего не делаем
		}
	}
}
