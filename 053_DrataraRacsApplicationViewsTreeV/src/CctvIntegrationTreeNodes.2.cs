/*
 * Builds the two node views of the CCTV integration tree, the devices root and a single device
 * node, over one shared tree view and publishes them through Nodes.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
    public class CctvIntegrationTreeNodes : TreeNodes
    {
        public CctvIntegrationTreeNodes( ICctvIntegrationTreeView treeView )
        {
            RootCctvDeviceTreeNode = new RootCctvDevicesTreeNodeView( treeView );
            CctvDeviceTreeNode = new CctvDeviceTreeNodeView( treeView );
            // Root first, then the device node; only nodes listed here are returned by Nodes.
            _nodes = new IBaseTreeNodeView[ ] { RootCctvDeviceTreeNode, CctvDeviceTreeNode};
        }

        protected override IBaseTreeNodeView[ ] Nodes
        {
            get { return _nodes; }
        }
    }
}
