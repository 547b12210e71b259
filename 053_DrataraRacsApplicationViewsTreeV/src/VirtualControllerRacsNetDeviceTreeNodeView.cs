/*
 * Node view on top of VirtualControllerDeviceTreeNodeView, matching the other device view here
 * except for its own events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class VirtualControllerRacsNetDeviceTreeNodeView : VirtualControllerDeviceTreeNodeView, IVirtualControllerRacsNetDeviceTreeNodeView
    {
        public VirtualControllerRacsNetDeviceTreeNodeView(ITreeView treeView) : base(treeView) { }

        /// <summary>
        /// Null reads back as null; other handler types fail the cast.
        /// </summary>
        public new IVirtualControllerRacsNetDeviceTreeNodeViewEvents EventsHandler { get => (IVirtualControllerRacsNetDeviceTreeNodeViewEvents)base.EventsHandler; set => base.EventsHandler = value; }
    }
}
