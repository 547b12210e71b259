/*
 * State of the door-group tree node presenter that, on entry, opens a modal dialog for adding a
 * door and moves the presenter state machine according to the dialog's result. Success switches to
 * the updating state and refreshes the node so the new door gets focus. Cancel returns to idle,
 * and error reports the failure before returning to idle.
 */
using System;
using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.TreeView;

public class AccessDoorGroupTreeNodeViewAddingDoorState :
	AccessDoorGroupTreeNodeViewState
{
	private readonly IAccessDoorGroupTreeNodeViewPresenterActions _actions;

	public AccessDoorGroupTreeNodeViewAddingDoorState(IAccessDoorGroupTreeNodeViewPresenterFSM presenterFSM,
		IAccessDoorGroupTreeNodeViewPresenterActions actions,
		IAccessDoorGroupTreeNodeViewPresenterCommandStates commandStates) :
		base(presenterFSM, actions, commandStates)
	{
		_actions = actions;
	}

	public override void StateEntry()
	{
		var modalAddingViewResult = _actions.ShowModalAddingDoorView();

		switch (modalAddingViewResult)
		{
			case AddViewDialogResult.Success:
				Success();
				break;
			case AddViewDialogResult.Canceled:
				Canceled();
				break;
			case AddViewDialogResult.Error:
				Error();
				break;
			default:
				// Any dialog result outside the three handled values throws instead of leaving the
				// state machine unchanged.
				throw new NotImplementedException();
		}
	}

	public override void Success()
	{
		// The state is switched before the collapse and expand calls, so the refresh happens while
		// in the updating state; the second Expand comes after the focus moves to the new door.
		PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
		_actions.Collapse();
		_actions.Expand();
		_actions.ChangeFocusedNodeToLastAddedDoor();
		_actions.Expand();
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
