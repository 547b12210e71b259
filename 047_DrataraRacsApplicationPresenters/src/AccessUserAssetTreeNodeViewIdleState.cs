/*
 * Idle state for the user-asset tree node presenter, adding three commands to the generic tree
 * idle behaviour. Assigning a credential hands control to the assigning state, whose entry opens
 * the dialog. The other two commands only open views and leave the machine idle.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessUserAssetTreeNodeViewIdleState : TreeNodeViewIdleState, IAccessUserAssetTreeNodeViewState
    {
        private readonly IAccessUserAssetTreeNodeViewPresenterActions _actions;


        public AccessUserAssetTreeNodeViewIdleState( IAccessUserAssetTreeNodeViewPresenterFSM presenterFSM, 
                                                     IAccessUserAssetTreeNodeViewPresenterActions actions, 
                                                     IAccessUserAssetTreeNodeViewPresenterCommandStates commandStates ) : base( presenterFSM, actions, commandStates )
        {
            _actions = actions;
        }

        public void OnAssignAccessCredentialCommand()
        {
            // The machine is cast with as to reach the assigning state, so one that doesn't
            // implement this interface gives null and the property access throws.
            PresenterFSM.CurrentState = ( PresenterFSM as IAccessUserAssetTreeNodeViewPresenterFSM ).StateAssigningAccessCredentials;
        }
        
        public void OnShowAuthorizedAssetsCommand()
        {
            _actions.ShowAccessUserAssetAllowedUsersView();
        }

        public void OnShowUserLocationCommand()
        {
            _actions.ShowUserLocationView();
        }
    }
}
