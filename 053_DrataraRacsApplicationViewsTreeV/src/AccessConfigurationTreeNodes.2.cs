/*
 * Exposes the inherited _nodes array as this tree's node set; this class builds and adds no nodes
 * of its own.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class AccessConfigurationTreeNodes : TreeNodes
    {
        protected override IBaseTreeNodeView[ ] Nodes
        {
            get { return _nodes; }
        }
    }
}
