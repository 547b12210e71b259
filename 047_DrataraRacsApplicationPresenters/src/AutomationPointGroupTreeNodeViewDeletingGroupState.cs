/*
 * A deleting state for automation point group nodes. It overrides only the success path of the
 * generic deleting state and keeps the base handling for every other outcome.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AutomationPointGroupTreeNodeViewDeletingGroupState : TreeNodeViewDeletingState
    {
        private readonly IAutomationPointGroupTreeNodeViewPresenterActions _actions;
        public AutomationPointGroupTreeNodeViewDeletingGroupState(
            IAutomationPointGroupTreeNodeViewPresenterFSM presenterFSM,
            IAutomationPointGroupTreeNodeViewPresenterActions actions,
            IAutomationPointGroupTreeNodeViewPresenterCommandStates commandStates) : 
            base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void Success() 
        {
            // In order, it announces the deleted node data, moves focus away from the removed
            // node, and only then returns the state machine to idle.
            _actions.NotifyEventNodeDataDeleted();
            _actions.SetFocusAfterDeletion();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
