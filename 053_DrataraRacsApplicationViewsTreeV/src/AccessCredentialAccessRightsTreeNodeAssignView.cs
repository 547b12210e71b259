using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
     /// <summary>
     /// Assign-variant node for an access credential's access rights. It adds no commands of its
     /// own; it only narrows the type of the handler it exposes.
     /// </summary>
     public class AccessCredentialAccessRightsTreeNodeAssignView : TreeNodeAssignView, IAccessCredentialAccessRightsTreeNodeAssignView {
        /// <summary>
        /// Creates an instance of AccessCredentialAccessRightsTreeNodeAssignView class.
        /// </summary>
        /// <param name="treeView">TreeView that is targeted for this node.</param>
        public AccessCredentialAccessRightsTreeNodeAssignView(ITreeView treeView) : base(treeView) {
            // The base constructor does all the setup, so this body adds nothing.
            return;
        }

        /// <summary>
        /// Property EventsHandler. Holds the implementation of interface IAccessCredentialAccessRightsTreeNodeAssignViewEvents.
        /// </summary>
        public new IAccessCredentialAccessRightsTreeNodeAssignViewEvents EventsHandler {
            get {
                // Throws InvalidCastException if the base holds a handler of another type, for
                // example one set through a base-typed reference. Null passes through as null.
                return (IAccessCredentialAccessRightsTreeNodeAssignViewEvents)base.EventsHandler;
            }

            set {
                // Null clears the handler, because a cast of null yields null.
                base.EventsHandler = (ITreeNodeAssignViewEvents)value;
            }
        }
    }
}
