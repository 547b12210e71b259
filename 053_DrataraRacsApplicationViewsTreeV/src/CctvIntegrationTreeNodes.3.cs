/*
 * Builds the CCTV integration tree from two nodes, a root node and a device node, which share one
 * tree view.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public partial class CctvIntegrationTreeNodes : TreeNodes
    {
        public CctvIntegrationTreeNodes(ICctvIntegrationTreeView treeView)
        {
            RootCctvDeviceTreeNode = new RootCctvDevicesTreeNodeView(treeView);
            CctvDeviceTreeNode = new CctvDeviceTreeNodeView(treeView);

            // The root comes first, and Nodes hands back this same two-element array.
            _nodes = new IBaseTreeNodeView[]
            {
                RootCctvDeviceTreeNode
                , CctvDeviceTreeNode
            };
        } 
     
        protected override IBaseTreeNodeView[] Nodes
        {
            get { return _nodes; }
        }
    }
}
