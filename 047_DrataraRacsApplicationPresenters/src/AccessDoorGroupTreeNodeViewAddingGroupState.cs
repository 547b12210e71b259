/*
 * On a successful add of a child group under a door-group node, raises the new-child notification
 * and then switches the state machine to updating. It then collapses and re-expands the node and
 * focuses the group added last.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView;

public class AccessDoorGroupTreeNodeViewAddingGroupState : TreeNodeViewAddingChildNodeState
{
	private readonly IAccessDoorGroupTreeNodeViewPresenterActions _actions;

	public AccessDoorGroupTreeNodeViewAddingGroupState(IAccessDoorGroupTreeNodeViewPresenterFSM presenterFSM, IAccessDoorGroupTreeNodeViewPresenterActions actions, IAccessDoorGroupTreeNodeViewPresenterCommandStates commandStates)
        : base(presenterFSM, actions, commandStates)
    {
        _actions = actions;
    }

    public override void Success()
	{
		Actions.NotifyEventNewChildNodeAdded();
		PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
		_actions.Collapse();
		_actions.Expand();
		_actions.ChangeFocusedNodeToLastAddedGroup();
	}
}
