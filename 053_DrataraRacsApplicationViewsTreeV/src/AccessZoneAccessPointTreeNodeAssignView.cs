using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
     /// <summary>
     /// Assign-variant node for an access zone's access points. It adds no commands of its own.
     /// </summary>
     public class AccessZoneAccessPointTreeNodeAssignView : TreeNodeAssignView, IAccessZoneAccessPointTreeNodeAssignView {
        /// <summary>
        /// Creates an instance of AccessZoneAccessPointTreeNodeAssignView class.
        /// </summary>
        /// <param name="treeView">TreeView that is targeted for this node.</param>
        public AccessZoneAccessPointTreeNodeAssignView(ITreeView treeView) : base(treeView) {
            return;
        }

        /// <summary>
        /// Property EventsHandler. Holds the implementation of interface IAccessZoneAccessPointTreeNodeAssignViewEvents.
        /// </summary>
        public new IAccessZoneAccessPointTreeNodeAssignViewEvents EventsHandler {
            get {
                return (IAccessZoneAccessPointTreeNodeAssignViewEvents)base.EventsHandler;
            }

            set {
                // Null is accepted and clears the base handler.
                base.EventsHandler = (ITreeNodeAssignViewEvents)value;
            }
        }
    }
}
