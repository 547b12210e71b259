/*
 * Handles the wizard step of adding a person under the access user groups root node. On entry it
 * runs the online creation wizard modally through the actions object. It reports Success when the
 * wizard returns true and Canceled otherwise, leaving the base adding-child state to decide what
 * follows. Asking for the wizard again while in this state throws.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootAccessUserGroupsPersonGroupTreeNodeViewAddOnlineWizardState : RootTreeNodeViewAddingChildNodeState,
                                                                        IRootAccessUserGroupsPersonGroupTreeNodeViewState
    {
        private readonly IRootAccessUserGroupsPersonGroupTreeNodeViewPresenterActions _actions;

        public RootAccessUserGroupsPersonGroupTreeNodeViewAddOnlineWizardState(IRootAccessUserGroupsPersonGroupTreeNodeViewPresenterFSM presenterFSM,
                                      IRootAccessUserGroupsPersonGroupTreeNodeViewPresenterActions actions, IRootAccessUserGroupsPersonGroupTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            if (_actions.ShowModalPersonOnlineCreationWizard())
                Success();
            else
                Canceled();
        }

        public void OnShowPersonCreateOnlineWizardCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
