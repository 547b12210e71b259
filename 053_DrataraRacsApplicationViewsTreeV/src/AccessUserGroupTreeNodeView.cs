using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// Tree node for an access user group. It forwards commands that add a person, visitor or asset
    /// user.
    /// </summary>
    public class AccessUserGroupTreeNodeView : TreeNodeView, IAccessUserGroupTreeNodeView {
        /// <summary>
        /// Creates an instance of AccessUserGroupTreeNodeView class.
        /// </summary>
        /// <param name="treeView">TreeView that is targeted for this node.</param>
        public AccessUserGroupTreeNodeView(ITreeView treeView) : base(treeView) {
            return;
        }

        /// <summary>
        /// Property EventsHandler. Holds the implementation of interface IAccessUserGroupTreeNodeViewEvents.
        /// </summary>
        public new IAccessUserGroupTreeNodeViewEvents EventsHandler {
            get {
                return (IAccessUserGroupTreeNodeViewEvents)base.EventsHandler;
            }

            set {
                base.EventsHandler = (ITreeNodeViewEvents)value;
            }
        }

        /// <summary>
        /// No-op without a handler. The group node raises the add commands and the handler decides
        /// what happens.
        /// </summary>
        public void OnAddingAccessUserPersonCommand() {
            this.EventsHandler?.OnAddingAccessUserPersonCommand();
        }

        public void OnAddingAccessUserVisitorCommand() {
            this.EventsHandler?.OnAddingAccessUserVisitorCommand();
        }

        public void OnAddingAccessUserAssetCommand() {
            this.EventsHandler?.OnAddingAccessUserAssetCommand();
        }
    }
}
