/*
 * A credential node in the tree that passes each of its six commands on to a credential-specific
 * events handler. The handler is stored in the base TreeNodeView property and exposed again here
 * through a new property typed as IAccessCredentialTreeNodeViewEvents. Each command method reads
 * that property and calls the matching handler method. When no handler is set, the
 * null-conditional calls make every command do nothing.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class AccessCredentialTreeNodeView : TreeNodeView, IAccessCredentialTreeNodeView {
        /// <summary>
        /// Creates an instance of AccessCredentialTreeNodeView class.
        /// </summary>
        /// <param name="treeView">TreeView that is targeted for this node.</param>
        public AccessCredentialTreeNodeView(ITreeView treeView) : base(treeView) {
            return;
        }

        /// <summary>
        /// Property EventsHandler. Holds the implementation of interface IAccessCredentialTreeNodeViewEvents.
        /// </summary>
        public new IAccessCredentialTreeNodeViewEvents EventsHandler {
            get {
                // The cast runs on every read. If the base handler was set through the base type
                // to an object that lacks this interface, the cast throws InvalidCastException
                // instead of returning null.
                return (IAccessCredentialTreeNodeViewEvents)base.EventsHandler;
            }

            set {
                // Assigning null here clears the handler held by the base class.
                base.EventsHandler = (ITreeNodeViewEvents)value;
            }
        }

        /// <summary>
        /// Each command reads EventsHandler through the getter above. A handler of the wrong type
        /// therefore throws at this point rather than being skipped.
        /// </summary>
        public void OnAddCredentialAuthenticationFactorCommand() {
            this.EventsHandler?.OnAddCredentialAuthenticationFactorCommand();
        }

        public void OnAssingAccessUserObjectCommand() {
            this.EventsHandler?.OnAssingAccessUserObjectCommand();
        }

        public void OnShowPresentAccessPreviewCommand() {
            this.EventsHandler?.OnShowPresentAccessPreviewCommand();
        }

        public void OnReadCredentialUsageLimitsCommand() {
            this.EventsHandler?.OnReadCredentialUsageLimitsCommand();
        }

        public void OnSetCredentialUsageLimitsCommand() {
            this.EventsHandler?.OnSetCredentialUsageLimitsCommand();
        }

        public void OnResetCredentialAPBCommand() {
            this.EventsHandler?.OnResetCredentialAPBCommand();
        }
    }
}
