/*
 * A person node in the access user tree that turns each of its seven commands into a call on a
 * person-specific events handler. The handler lives in the base TreeNodeView property. The new
 * EventsHandler property exposes it again, typed as IAccessUserPersonTreeNodeViewEvents, so code
 * that holds the node as the base type sees only the base handler type. With no handler set, every
 * command does nothing.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class AccessUserPersonTreeNodeView : TreeNodeView, IAccessUserPersonTreeNodeView {
        /// <summary>
        /// Creates an instance of AccessUserPersonTreeNodeView class.
        /// </summary>
        /// <param name="treeView">TreeView that is targeted for this node.</param>
        public AccessUserPersonTreeNodeView(ITreeView treeView) : base(treeView) {
            return;
        }

        /// <summary>
        /// Property EventsHandler. Holds the implementation of interface IAccessUserPersonTreeNodeViewEvents.
        /// </summary>
        public new IAccessUserPersonTreeNodeViewEvents EventsHandler {
            get {
                // This is a direct cast. A base handler that does not implement the person
                // interface throws InvalidCastException on the first command instead of being
                // ignored.
                return (IAccessUserPersonTreeNodeViewEvents)base.EventsHandler;
            }

            set {
                // Assigning null clears the handler stored in the base class.
                base.EventsHandler = (ITreeNodeViewEvents)value;
            }
        }

        /// <summary>
        /// Every command goes through the getter above and then calls the handler only when it is
        /// non-null.
        /// </summary>
        public void OnAssignAccessCredentialCommand() {
            this.EventsHandler?.OnAssignAccessCredentialCommand();
        }

        public void OnAssignAccessUserAssetCommand() {
            this.EventsHandler?.OnAssignAccessUserAssetCommand();
        }

        public void OnShowPersonEditOnlineWizardCommmand() {
            this.EventsHandler?.OnShowPersonEditOnlineWizardCommmand();
        }

        public void OnShowPersonDeleteOnlineWizardCommand() {
            this.EventsHandler?.OnShowPersonDeleteOnlineWizardCommand();
        }

        public void OnShowUserLocationCommand() {
            this.EventsHandler?.OnShowUserLocationCommand();
        }

        public void OnResetCredentialAPBCommand() {
            this.EventsHandler?.OnResetCredentialAPBCommand();
        }

        public void OnShowCardTemplateSelectViewCommand() {
            this.EventsHandler?.OnShowCardTemplateSelectViewCommand();
        }
    }
}
