/*
 * Handles a successful add of a child group under an automation point group node. It raises the
 * new-child event, moves the presenter to its updating state, collapses and re-expands the node,
 * and then focuses the newly added group.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AutomationPointGroupTreeNodeViewAddingGroupState : TreeNodeViewAddingChildNodeState
    {
        private IAutomationPointGroupTreeNodeViewPresenterActions _actions;

        public AutomationPointGroupTreeNodeViewAddingGroupState(
			IAutomationPointGroupTreeNodeViewPresenterFSM presenterFSM,
			IAutomationPointGroupTreeNodeViewPresenterActions actions,
			IAutomationPointGroupTreeNodeViewPresenterCommandStates commandStates)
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
}
