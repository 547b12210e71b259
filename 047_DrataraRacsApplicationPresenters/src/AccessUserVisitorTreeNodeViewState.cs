/*
 * A presenter state for an access-user visitor tree node that handles five view command events by
 * calling the inherited ThrowInvalidOperationException helper instead of acting.
 */
namespace Dratara.Racs.Application.Presenters.TreeView {
    public class AccessUserVisitorTreeNodeViewState : Dratara.Application.Presenters.TreeView.Core.TreeNodeViewState, IAccessUserVisitorTreeNodeViewState, Dratara.Racs.Application.Views.TreeView.IAccessUserVisitorTreeNodeViewEvents {
        /// <summary>
        /// All three collaborators go straight to the base constructor; the class keeps no fields
        /// of its own.
        /// </summary>
        public AccessUserVisitorTreeNodeViewState(IAccessUserVisitorTreeNodeViewPresenterFSM presenterFSM, IAccessUserVisitorTreeNodeViewPresenterActions actions, IAccessUserVisitorTreeNodeViewPresenterCommandStates commandStates) : 
                base(presenterFSM, actions, commandStates) {
        }
        
        public void OnAssignAccessCredentialCommand() {
            this.ThrowInvalidOperationException();
        }
        
        public void OnAssignAccessUserAssetCommand() {
            this.ThrowInvalidOperationException();
        }
        
        public void OnShowUserLocationCommand() {
            this.ThrowInvalidOperationException();
        }
        
        public void OnResetCredentialAPBCommand() {
            this.ThrowInvalidOperationException();
        }
        
        /// <summary>
        /// Handled like the other four commands, through the same inherited helper.
        /// </summary>
        public void OnShowCardTemplateSelectViewCommand() {
            this.ThrowInvalidOperationException();
        }
    }
}
