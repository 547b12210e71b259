/*
 * Defines two states of the visit zone entry points node. The assigning state opens the assign
 * dialog on entry and moves the presenter's machine according to the result. Success goes to
 * filling child nodes, cancel returns to idle, and error shows the message before returning to
 * idle; any other value throws. The updating state ties the assign command's availability to
 * whether the node is editable. It enters the assigning state when that command arrives.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class VisitZoneEntryPointsTreeNodeViewAssigningEntryAccessPointsState: VisitZoneEntryPointsTreeNodeViewState
	{
		/// <summary>
		/// Typed reference used for the dialog and the error display calls.
		/// </summary>
		private readonly IVisitZoneEntryPointsTreeNodeViewPresenterActions _actions;

		public VisitZoneEntryPointsTreeNodeViewAssigningEntryAccessPointsState(IVisitZoneEntryPointsTreeNodeViewPresenterFSM presenterFSM
			, IVisitZoneEntryPointsTreeNodeViewPresenterActions actions
			, IVisitZoneEntryPointsTreeNodeViewPresenterCommandStates commandStates
			)
			: base(presenterFSM, actions, commandStates)
		{
			_actions = actions;
		}

		public override void StateEntry()
		{
			// The next state is chosen from this dialog result before StateEntry returns.
			switch (_actions.ShowModalAssigningEntryAccessPointsView())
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
			// The error text is shown before leaving, while the stored exception is still the one
			// that caused it.
			_actions.ShowAssigningError();
			PresenterFSM.CurrentState = PresenterFSM.StateIdle;
		}

	}

	public class VisitZoneEntryPointsTreeNodeViewUpdatingNodeViewState : RootTreeNodeViewUpdatingNodeViewState, IVisitZoneEntryPointsTreeNodeViewState, IVisitZoneEntryPointsTreeNodeViewEvents
	{
		private readonly IVisitZoneEntryPointsTreeNodeViewPresenterCommandStates _commandStates;

		public VisitZoneEntryPointsTreeNodeViewUpdatingNodeViewState(IVisitZoneEntryPointsTreeNodeViewPresenterFSM presenterFSM
													  , IVisitZoneEntryPointsTreeNodeViewPresenterActions actions
													  , IVisitZoneEntryPointsTreeNodeViewPresenterCommandStates commandStates
													  )
			: base(presenterFSM, actions, commandStates)
		{
			_commandStates = commandStates;
		}

		public override void SelectedEditableNode()
		{
			base.SelectedEditableNode();
			// The presenter's state query handler then reports Enabled, so assigning becomes
			// available.
			_commandStates.AssignEntryPointCommandState = CommandState.Enabled;
		}

		public override void SelectedNotEditableNode()
		{
			base.SelectedNotEditableNode();
			_commandStates.AssignEntryPointCommandState = CommandState.NotSupported;
		}


		public void OnAssignEntryAccessPointCommand()
		{
			// The machine is cast to its entry points type to reach the assigning state that the
			// presenter built in CreateStates.
			PresenterFSM.CurrentState = (PresenterFSM as IVisitZoneEntryPointsTreeNodeViewPresenterFSM).StateAssigningEntryAccessPoints;
		}
	}
}
