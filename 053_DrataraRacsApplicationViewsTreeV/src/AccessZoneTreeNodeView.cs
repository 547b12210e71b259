using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// Tree node for an access zone. It forwards the remote-command and occupancy commands.
    /// </summary>
    public class AccessZoneTreeNodeView : TreeNodeView, IAccessZoneTreeNodeView {
        /// <summary>
        /// Creates an instance of AccessZoneTreeNodeView class.
        /// </summary>
        /// <param name="treeView">TreeView that is targeted for this node.</param>
        public AccessZoneTreeNodeView(ITreeView treeView) : base(treeView) {
            return;
        }

        /// <summary>
        /// Property EventsHandler. Holds the implementation of interface IAccessZoneTreeNodeViewEvents.
        /// </summary>
        public new IAccessZoneTreeNodeViewEvents EventsHandler {
            get {
                return (IAccessZoneTreeNodeViewEvents)base.EventsHandler;
            }

            set {
                base.EventsHandler = (ITreeNodeViewEvents)value;
            }
        }

        /// <summary>
        /// Does nothing until a handler is attached.
        /// </summary>
        public void OnExecuteRemoteCommand() {
            this.EventsHandler?.OnExecuteRemoteCommand();
        }

        public void OnShowAccessZoneOccupancy() {
            this.EventsHandler?.OnShowAccessZoneOccupancy();
        }
    }
}
