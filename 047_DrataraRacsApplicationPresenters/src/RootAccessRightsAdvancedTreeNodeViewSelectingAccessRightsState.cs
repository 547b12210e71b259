/*
 * Waits for the user to pick the access rights to copy from. Entering the state opens the
 * selection dialog, and its result decides the next state. An assigned pick moves on to the
 * copying state, while a cancelled or failed dialog returns to idle, so the copy runs only after a
 * selection. The add-based-on command is rejected while this state is active.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView;

#nullable enable

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class
        RootAccessRightsAdvancedTreeNodeViewSelectingAccessRightsState : RootTreeNodeViewState, IRootAccessRightsAdvancedTreeNodeViewState
    {
        private readonly IRootAccessRightsAdvancedTreeNodeViewPresenterFSM _presenterFSM;
        private readonly IRootAccessRightsAdvancedTreeNodeViewPresenterActions _actions;

        public RootAccessRightsAdvancedTreeNodeViewSelectingAccessRightsState(
            IRootAccessRightsAdvancedTreeNodeViewPresenterFSM presenterFSM,
            IRootAccessRightsAdvancedTreeNodeViewPresenterActions actions,
            IRootAccessRightsAdvancedTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions,
            commandStates)
        {
            _presenterFSM = presenterFSM;
            _actions = actions;
        }

        public override void StateEntry()
        {
            // A dialog result not listed here causes no state change.
            switch (_actions.ShowModalSelectAccessRightsView())
            {
                case AssignViewDialogResult.Assigned:
                    Success();
                    break;
                case AssignViewDialogResult.Cancel:
                    Canceled();
                    break;
                case AssignViewDialogResult.Error:
                    Error();
                    break;
            }
        }

        public override void Success()
        {
            // By now the presenter has stored the picked ID, which the copying state uses on
            // entry.
            _presenterFSM.CurrentState = _presenterFSM.StateCopyingAccessRights;
        }

        public override void Error()
        {
            // Error and cancel both return to idle without copying.
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public void OnAddAccessRightsBaseOnCommand()
        {
            // Starting another selection from here is rejected.
            ThrowInvalidOperationException();
        }
    }
}
