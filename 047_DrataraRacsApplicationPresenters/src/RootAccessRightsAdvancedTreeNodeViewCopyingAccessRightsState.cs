/*
 * Runs the copy step of the copy-based-on flow. As soon as the state machine enters this state, it
 * asks the presenter to copy the access rights chosen earlier. It then hands the outcome to the
 * inherited Success, Canceled or Error handling of the adding-child-node state. While this state
 * is active, the add-based-on command is rejected.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView;

#nullable enable

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class
        RootAccessRightsAdvancedTreeNodeViewCopyingAccessRightsState : RootTreeNodeViewAddingChildNodeState,
                                                                       IRootAccessRightsAdvancedTreeNodeViewState
    {
        /// <summary>
        /// Typed reference to the presenter actions, used for the CopyAccessRights call.
        /// </summary>
        private readonly IRootAccessRightsAdvancedTreeNodeViewPresenterActions _actions;

        public RootAccessRightsAdvancedTreeNodeViewCopyingAccessRightsState(
            IRootAccessRightsAdvancedTreeNodeViewPresenterFSM presenterFSM,
            IRootAccessRightsAdvancedTreeNodeViewPresenterActions actions,
            IRootAccessRightsAdvancedTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions,
            commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            // The presenter's CopyAccessRights stores the new copy's ID in LastAddedRowId before
            // returning Success, and it returns only Success or Error. Any result not listed below
            // leaves the state machine where it is.
            switch (_actions.CopyAccessRights())
            {
                case OperationResult.Success:
                    Success();
                    break;
                case OperationResult.Cancel:
                    Canceled();
                    break;
                case OperationResult.Error:
                    Error();
                    break;
            }
        }

        public void OnAddAccessRightsBaseOnCommand()
        {
            // The command goes to the inherited ThrowInvalidOperationException helper instead of
            // starting a second selection while a copy runs.
            ThrowInvalidOperationException();
        }
    }
}
