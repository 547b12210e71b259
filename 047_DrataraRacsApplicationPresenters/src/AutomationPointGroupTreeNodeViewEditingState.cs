/*
 * Editing state for an automation point group node. It inherits the generic editing behaviour,
 * adds its own handling of a successful save, and refuses point-adding and remote commands while
 * an edit is open. After a save it moves to the updating state and raises the data-updated event.
 * Only when the group's parent changed does it remove this node view and move focus to where the
 * group now lives.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AutomationPointGroupTreeNodeViewEditingState : TreeNodeViewEditingState, IAutomationPointGroupTreeNodeViewState, IAutomationPointGroupTreeNodeViewEvents
    {
        private readonly IAutomationPointGroupTreeNodeViewPresenterActions _actions;
        
        public AutomationPointGroupTreeNodeViewEditingState(
            IAutomationPointGroupTreeNodeViewPresenterFSM presenterFSM,
            IAutomationPointGroupTreeNodeViewPresenterActions actions,
            IAutomationPointGroupTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void Success()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;

            _actions.NotifyEventNodeDataUpdated();

            if (_actions.ParentHasChangedOnLastUpdating())
            {
                _actions.RemoveNodeView();
                // A group that still has a parent is focused at its new place; a group left
                // without a parent is re-added under the root node and selected.
                if (_actions.LastUpdatedGroupHasParent())
                {
                    _actions.ChangeFocusedNodeToLastUpdatedGroup();
                }
                else
                {
                    _actions.ChangeFocusedNodeToRootNode();
                    _actions.AddLastUpdatedGroupToRootNodeAndSelectIt();
                }
            }
        }

        public void OnAddAutomationPointCommand()
        {
            // Neither command is valid during an edit, so both reject the call through the base
            // helper.
            ThrowInvalidOperationException();
        }
        public void OnExecuteRemoteCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
