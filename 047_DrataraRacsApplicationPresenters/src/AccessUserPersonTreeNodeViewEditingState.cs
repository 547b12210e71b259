/*
 * Editing state of an access user person node. When editing succeeds, it returns the machine to
 * updating the node view and notifies that the node's data changed. If the node sits under a group
 * and the person's group changed in that update, it removes this node view and, when the person
 * still has a group, focuses the person's node there. Every person-specific command throws through
 * ThrowInvalidOperationException, so none of these commands can run while the node is being
 * edited.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessUserPersonTreeNodeViewEditingState : TreeNodeViewEditingState, IAccessUserPersonTreeNodeViewState
    {
        private readonly IAccessUserPersonTreeNodeViewPresenterActions _actions;

        public AccessUserPersonTreeNodeViewEditingState(
            IAccessUserPersonTreeNodeViewPresenterFSM presenterFSM,
            IAccessUserPersonTreeNodeViewPresenterActions actions,
            IAccessUserPersonTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        /// <summary>
        /// The state is switched before notifying, so handlers of the update event already see the
        /// updating state.
        /// </summary>
        public override void Success()
       {
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
            _actions.NotifyEventNodeDataUpdated();

            if (_actions.IsGroupChildNode() &&
                _actions.GroupHasChangedOnLastUpdating())
            {
                // The node no longer belongs under its old group, so it is removed from there.
                _actions.RemoveNodeView();

                // A person moved out of all groups has no node to focus, so the focus change is
                // skipped.
                if (_actions.LastUpdatedPersonHasGroup())
                {
                    _actions.ChangeFocusedNodeToLastUpdatedPerson();
                }
            }
        }

        /// <summary>
        /// This handler and each one below it reject its command while editing.
        /// </summary>
        public void OnAssignAccessCredentialCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnAssignAccessUserAssetCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnShowPersonEditOnlineWizardCommmand()
        {
            ThrowInvalidOperationException();
        }

        public void OnShowPersonDeleteOnlineWizardCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnShowUserLocationCommand()
        {
            ThrowInvalidOperationException();
        }
        
        public void OnResetCredentialAPBCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnShowCardTemplateSelectViewCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
