/*
 * Defines the root node for devices under a virtual controller, and it is the base of the
 * RACS-devices root. It derives from RootTreeNodeView, and its retyped EventsHandler is the
 * property that the subclass's own property writes through.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// Root node for devices assigned to a virtual controller.
    /// </summary>
    public class RootVirtualControllerDevicesTreeNodeView : RootTreeNodeView, IRootVirtualControllerDevicesTreeNodeView, IRootVirtualControllerDevicesTreeNodeViewEvents
    {
        public RootVirtualControllerDevicesTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// The subclass sets its handler through this setter, so every handler stored for either
        /// class passes the cast to IRootTreeNodeViewEvents here.
        /// </summary>
        public new IRootVirtualControllerDevicesTreeNodeViewEvents EventsHandler
        {
            get { return (IRootVirtualControllerDevicesTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }
    }
}
