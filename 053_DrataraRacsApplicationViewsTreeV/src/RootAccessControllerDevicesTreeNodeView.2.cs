/*
 * Root node for access controller devices, with no behaviour of its own beyond typed access to the
 * base class's handler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootAccessControllerDevicesTreeNodeView : RootTreeNodeView, IRootAccessControllerDevicesTreeNodeView, IRootAccessControllerDevicesTreeNodeViewEvents
    {
        public new IRootAccessControllerDevicesTreeNodeViewEvents EventsHandler 
        { 
            // If a handler of another type is set through the base property, this read throws
            // InvalidCastException.
            get => (IRootAccessControllerDevicesTreeNodeViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public RootAccessControllerDevicesTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }
    }
}
