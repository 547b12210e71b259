/*
 * A virtual controller device tree node with one added command, initialize. It forwards that
 * command to the handler typed as the device events interface, read through the hiding
 * EventsHandler property.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class VirtualControllerDeviceTreeNodeView : TreeNodeView, IVirtualControllerDeviceTreeNodeView
    {
        public VirtualControllerDeviceTreeNodeView(
            ITreeView treeView)
            :
            base(
                treeView)
        {
        }

        public new IVirtualControllerDeviceTreeNodeViewEvents EventsHandler
        {
            get => (IVirtualControllerDeviceTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void OnInitializeCommand()
        {
            // Initialization is silently skipped when no handler is assigned; a handler of the
            // wrong type throws on the cast.
            EventsHandler?.OnInitializeCommand();
        }
    }
}
