/*
 * Acts as the idle state for a person tree node and receives the view's commands. Four commands
 * hand control to another state: credential assignment, asset assignment, the edit wizard and the
 * delete wizard. Showing the user's location and resetting credential APB open views through the
 * actions and stay idle. Card template selection stays idle when the view reports true and moves
 * to updating the node view when it reports false.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessUserPersonTreeNodeViewIdleState : TreeNodeViewIdleState, IAccessUserPersonTreeNodeViewState,
                                                         IAccessUserPersonTreeNodeViewEvents
    {
        /// <summary>
        /// Used by the commands that open views directly without changing state.
        /// </summary>
        private readonly IAccessUserPersonTreeNodeViewPresenterActions _actions;

        public AccessUserPersonTreeNodeViewIdleState(IAccessUserPersonTreeNodeViewPresenterFSM presenterFSM,
                                                     IAccessUserPersonTreeNodeViewPresenterActions actions,
                                                     IAccessUserPersonTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }




        public void OnAssignAccessCredentialCommand()
        {
            // The as-cast exposes the person-specific states, which the base-typed PresenterFSM
            // does not declare; if the machine were another type, the cast would yield null and
            // this line would throw.
            PresenterFSM.CurrentState = (PresenterFSM as IAccessUserPersonTreeNodeViewPresenterFSM).StateAssigningAccessCredentials;
        }

        public void OnAssignAccessUserAssetCommand()
        {
            PresenterFSM.CurrentState = (PresenterFSM as IAccessUserPersonTreeNodeViewPresenterFSM).StateAssigningAccessUserAssets;
        }

        public void OnShowPersonEditOnlineWizardCommmand()
        {
            PresenterFSM.CurrentState = (PresenterFSM as IAccessUserPersonTreeNodeViewPresenterFSM).StateShowPersonOnlineEditWizard;
        }

        public void OnShowPersonDeleteOnlineWizardCommand()
        {
            PresenterFSM.CurrentState = (PresenterFSM as IAccessUserPersonTreeNodeViewPresenterFSM).StateShowPersonOnlineDeleteWizard;
        }

        /// <summary>
        /// Opens a view and stays idle, since there is no state change.
        /// </summary>
        public void OnShowUserLocationCommand()
        {
            _actions.ShowUserLocationView();
        }

        public void OnResetCredentialAPBCommand()
        {
            _actions.ShowResetCredentialAPBView();
        }

        public void OnShowCardTemplateSelectViewCommand()
        {
            // A false result triggers a node view update, for example after the view closes
            // without returning true; a true result leaves the node idle with no refresh.
            if (!_actions.ShowCardTemplateSelectView())
            {
                PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
            }
        }
    }
}
