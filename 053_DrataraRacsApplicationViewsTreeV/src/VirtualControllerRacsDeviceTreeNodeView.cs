/*
 * Node view on top of VirtualControllerDeviceTreeNodeView that only retypes the events handler for
 * its own interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class VirtualControllerRacsDeviceTreeNodeView : VirtualControllerDeviceTreeNodeView, IVirtualControllerRacsDeviceTreeNodeView
    {
        public VirtualControllerRacsDeviceTreeNodeView(ITreeView treeView) : base(treeView) { }

        /// <summary>
        /// Reading throws if the base holds a handler of a different type.
        /// </summary>
        public new IVirtualControllerRacsDeviceTreeNodeViewEvents EventsHandler { get => (IVirtualControllerRacsDeviceTreeNodeViewEvents)base.EventsHandler; set => base.EventsHandler = value; }
    }
}
