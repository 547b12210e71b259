/*
 * Supplies a tree's node set to the TreeNodes base through the Nodes override, which returns the
 * _nodes array itself.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class AccessConfigurationTreeNodes : TreeNodes
    {
        protected override IBaseTreeNodeView[] Nodes
        {
            get { return _nodes; }
        }
    }
}
