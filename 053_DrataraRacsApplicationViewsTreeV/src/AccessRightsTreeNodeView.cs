using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// Tree node for access rights. It forwards group-removal and assignment commands to its
    /// handler.
    /// </summary>
    public class AccessRightsTreeNodeView : TreeNodeView, IAccessRightsTreeNodeView {
        /// <summary>
        /// Creates an instance of AccessRightsTreeNodeView class.
        /// </summary>
        /// <param name="treeView">TreeView that is targeted for this node.</param>
        public AccessRightsTreeNodeView(ITreeView treeView) : base(treeView) {
            return;
        }

        /// <summary>
        /// Property EventsHandler. Holds the implementation of interface IAccessRightsTreeNodeViewEvents.
        /// </summary>
        public new IAccessRightsTreeNodeViewEvents EventsHandler {
            get {
                return (IAccessRightsTreeNodeViewEvents)base.EventsHandler;
            }

            set {
                base.EventsHandler = (ITreeNodeViewEvents)value;
            }
        }

        /// <summary>
        /// With no handler attached this is a no-op, because of ?. below.
        /// </summary>
        public void OnRemoveFromGroupCommand() {
            this.EventsHandler?.OnRemoveFromGroupCommand();
        }

        public void OnAssignCredentialCommand() {
            this.EventsHandler?.OnAssignCredentialCommand();
        }

        public void OnAssignPersonCommand() {
            this.EventsHandler?.OnAssignPersonCommand();
        }
    }
}
