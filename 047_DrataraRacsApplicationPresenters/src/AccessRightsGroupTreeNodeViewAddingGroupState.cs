/*
 * Finishes adding a child group under an access rights group node. It first notifies that a new
 * child node was added, then moves the presenter to the updating-node-view state. It refreshes the
 * node by collapsing and expanding it, and finally moves focus with
 * ChangeFocusedNodeToLastAddedRights.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessRightsGroupTreeNodeViewAddingGroupState : TreeNodeViewAddingChildNodeState
    {
        private readonly IAccessRightsGroupTreeNodeViewPresenterActions _actions;

        public AccessRightsGroupTreeNodeViewAddingGroupState(IAccessRightsGroupTreeNodeViewPresenterFSM presenterFSM, IAccessRightsGroupTreeNodeViewPresenterActions actions, IAccessRightsGroupTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void Success()
        {
            Actions.NotifyEventNewChildNodeAdded();
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
            _actions.Collapse();
            _actions.Expand();
            _actions.ChangeFocusedNodeToLastAddedRights();
        }
    }
}
