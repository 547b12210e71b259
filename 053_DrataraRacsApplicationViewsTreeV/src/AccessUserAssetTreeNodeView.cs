using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// Tree node for an access user that is an asset. It forwards credential assignment and the
    /// show commands.
    /// </summary>
    public class AccessUserAssetTreeNodeView : TreeNodeView, IAccessUserAssetTreeNodeView {
        /// <summary>
        /// Creates an instance of AccessUserAssetTreeNodeView class.
        /// </summary>
        /// <param name="treeView">TreeView that is targeted for this node.</param>
        public AccessUserAssetTreeNodeView(ITreeView treeView) : base(treeView) {
            return;
        }

        /// <summary>
        /// Property EventsHandler. Holds the implementation of interface IAccessUserAssetTreeNodeViewEvents.
        /// </summary>
        public new IAccessUserAssetTreeNodeViewEvents EventsHandler {
            get {
                // Throws InvalidCastException if the base handler does not implement the asset
                // events interface.
                return (IAccessUserAssetTreeNodeViewEvents)base.EventsHandler;
            }

            set {
                base.EventsHandler = (ITreeNodeViewEvents)value;
            }
        }

        /// <summary>
        /// Commands are silently dropped while EventsHandler is null.
        /// </summary>
        public void OnAssignAccessCredentialCommand() {
            this.EventsHandler?.OnAssignAccessCredentialCommand();
        }

        public void OnShowAuthorizedAssetsCommand() {
            this.EventsHandler?.OnShowAuthorizedAssetsCommand();
        }

        public void OnShowUserLocationCommand() {
            this.EventsHandler?.OnShowUserLocationCommand();
        }
    }
}
