/*
 * Shows the add-automation-point dialog as soon as this state is entered and routes its result to
 * one of three handlers. On Ok, the presenter moves to its updating state, refreshes the node by
 * collapsing and expanding it, and focuses the new point. On Canceled, it returns to idle. On
 * Error, it reports the failure and then returns to idle.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class AutomationPointGroupTreeNodeViewAddingPointState : AutomationPointGroupTreeNodeViewState
    {
        private IAutomationPointGroupTreeNodeViewPresenterActions _actions;

        public AutomationPointGroupTreeNodeViewAddingPointState(
			IAutomationPointGroupTreeNodeViewPresenterFSM presenterFSM,
			IAutomationPointGroupTreeNodeViewPresenterActions actions,
			IAutomationPointGroupTreeNodeViewPresenterCommandStates commandStates)
			: base(presenterFSM, actions, commandStates)
		{
			_actions = actions;
		}

        public override void StateEntry()
        {
            AddViewDialogResult result = _actions.ShowModalAddingAutomationPointView();
            // Only the three listed results are handled; any other value runs no handler and
            // leaves the presenter in this state.
            switch (result)
            {
                case AddViewDialogResult.Ok:
                    Success();
                    break;
                case AddViewDialogResult.Canceled:
                    Canceled();
                    break;
                case AddViewDialogResult.Error:
                    Error();
                    break;
            }
        }

        public override void Success()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
            _actions.Collapse();
            _actions.Expand();
            _actions.ChangeFocusedNodeToLastAddedPoint();
            _actions.Expand();
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            // The error is shown before the state change, so the message appears while this adding
            // state is still the current one.
            _actions.ShowAssigningError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
