/*
 * Creates the three node views of the CCTV integration tree (root, device and device channel) for
 * one tree view. It exposes them as typed properties and as an array that Nodes returns to the
 * TreeNodes base class in that same order.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class CctvIntegrationTreeNodes : TreeNodes {
        private readonly IBaseTreeNodeView[] _nodes;

        public CctvIntegrationTreeNodes(ICctvIntegrationTreeView treeView) {
            RootCctvDeviceTreeNode = new RootCctvDevicesTreeNodeView(treeView);
            CctvDeviceTreeNode = new CctvDeviceTreeNodeView(treeView);
            CctvDeviceChannelTreeNode = new CctvDeviceChannelTreeNodeView(treeView);

            // This must follow the three assignments above, or the array would capture null
            // instead of the nodes.
            _nodes = new IBaseTreeNodeView[] { RootCctvDeviceTreeNode, CctvDeviceTreeNode, CctvDeviceChannelTreeNode };
        }

        protected override IBaseTreeNodeView[] Nodes {
            get {
                return _nodes;
            }
        }

        public IRootCctvDevicesTreeNodeView RootCctvDeviceTreeNode {
            get;
            private set;
        }

        public ICctvDeviceTreeNodeView CctvDeviceTreeNode {
            get;
            private set;
        }

        public ICctvDeviceChannelTreeNodeView CctvDeviceChannelTreeNode {
            get;
            private set;
        }
    }
}
