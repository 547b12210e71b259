/*
 * Defines the state an access-user person tree node is in, in which each of its seven command
 * handlers calls the inherited ThrowInvalidOperationException instead of acting. Its constructor
 * passes the presenter FSM, actions and command states to TreeNodeViewState, so shared behaviour
 * comes from the base class.
 */
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Presenters.TreeView.Core;


namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessUserPersonTreeNodeViewState : TreeNodeViewState, IAccessUserPersonTreeNodeViewState
    {
        /// <summary>
        /// Holds no state of its own; all three dependencies go to the base constructor unchanged.
        /// </summary>
        public AccessUserPersonTreeNodeViewState(IAccessUserPersonTreeNodeViewPresenterFSM presenterFSM, IAccessUserPersonTreeNodeViewPresenterActions actions, IAccessUserPersonTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
        }

        /// <summary>
        /// The credential, asset, wizard, location, APB and card-template handlers all follow this
        /// one pattern, with no arguments and no checks.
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
