/*
 * State objects for the operator tree node's assign and password-change commands. The
 * password-changing state opens the password dialog on entry and turns its result into Success,
 * Canceled or Error; Error logs and shows the message, then moves to the updating-node-view state.
 * OperatorTreeNodeViewState rejects both operator commands. The assigning state builds on it to
 * open the role dialog, refilling child nodes on success and going back to idle otherwise.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;

namespace Dratara.Application.Presenters.TreeView.Common
{
	public class OperatorTreeNodeViewPasswordChangingState :
		TreeNodeViewEditingState, IOperatorTreeNodeViewState
	{
		
		private readonly IOperatorTreeNodeViewPresenterActions _actions;
		#region IOperatorTreeNodeViewState Members
		public OperatorTreeNodeViewPasswordChangingState(
			IOperatorTreeNodeViewPresenterFSM presenterFSM,
			IOperatorTreeNodeViewPresenterActions actions,
			IOperatorTreeNodeViewPresenterCommandStates commandStates)
				: base(presenterFSM, actions, commandStates)
		{
			_actions = actions;
		}
		#endregion

		#region Overrides
		/// <summary>
		/// Entering the state runs the whole dialog; any result other than the three handled ones
		/// throws NotImplementedException. Success and Canceled are inherited from
		/// TreeNodeViewEditingState.
		/// </summary>
		public override void StateEntry()
		{
			switch (_actions.ShowModalPasswordChangeView())
			{
				case EditViewDialogResult.Ok:
					Success();
					break;
				case EditViewDialogResult.Canceled:
					Canceled();
					break;
				case EditViewDialogResult.Error:
					Error();
					break;
				default:
					throw new NotImplementedException();
			}
		}

		/// <summary>
		/// The error is logged before it is shown, and both steps read the presenter's
		/// LastException; the node view is then refreshed instead of going back to idle.
		/// </summary>
		public override void Error()
		{
			_actions.LogChangingPasswordError();
			_actions.ShowChangingPasswordError();
			PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
		}
		#endregion

		#region IOperatorTreeNodeViewEvents implementation
		/// <summary>
		/// Both operator commands are refused while a password change is under way.
		/// </summary>
		public void OnAssignRolesCommand()
		{
			ThrowInvalidOperationException();
		}

		public void OnPasswordChangeCommand()
		{
			ThrowInvalidOperationException();
		}
		#endregion
	}
	
	/// <summary>
	/// Rejects both operator-specific commands; the assigning state below inherits this behaviour.
	/// </summary>
	public class OperatorTreeNodeViewState :
		TreeNodeViewState,
		IOperatorTreeNodeViewState
	{
		#region BaseTreeNodeViewState Members
		public OperatorTreeNodeViewState(IOperatorTreeNodeViewPresenterFSM presenterFSM,
			IOperatorTreeNodeViewPresenterActions actions,
			IOperatorTreeNodeViewPresenterCommandStates commandStates)
				: base(presenterFSM, actions, commandStates)
		{ }
		#region IOperatorTreeNodeViewEvents implementation
		public void OnAssignRolesCommand()
		{
			ThrowInvalidOperationException();
		}

		public void OnPasswordChangeCommand()
		{
			ThrowInvalidOperationException();
		}

		#endregion
		#endregion
	}

	public class OperatorTreeNodeViewAssigningAccessRightsState : OperatorTreeNodeViewState
	{
		private readonly IOperatorTreeNodeViewPresenterActions _actions;
		public OperatorTreeNodeViewAssigningAccessRightsState(
			IOperatorTreeNodeViewPresenterFSM presenterFSM,
			IOperatorTreeNodeViewPresenterActions actions,
			IOperatorTreeNodeViewPresenterCommandStates commandStates)
				: base(presenterFSM, actions, commandStates)
		{
			_actions = actions;
		}
		#region Overrides
		public override void StateEntry()
		{
			switch(_actions.ShowModalAssigningRolesView())
			{
				case AssignViewDialogResult.Ok:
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

		/// <summary>
		/// A successful assignment changes the operator's roles, so the child nodes are filled
		/// again.
		/// </summary>
		public override void Success()
		{
			PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
		}

		public override void Canceled()
		{
			PresenterFSM.CurrentState = PresenterFSM.StateIdle;
		}

		/// <summary>
		/// Unlike the password state, the error here is shown but not logged, and the node goes
		/// back to idle.
		/// </summary>
		public override void Error()
		{
			_actions.ShowAssigningError();
			PresenterFSM.CurrentState = PresenterFSM.StateIdle;
		}
		#endregion
	}
}
