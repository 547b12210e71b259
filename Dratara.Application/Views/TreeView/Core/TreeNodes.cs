using System;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Application.Views.TreeView.Core
{
    /// <summary>
    /// The node views of one tree, one per node type. The tree finds the view behind a node by the
    /// node's ViewType.
    /// </summary>
    public abstract class TreeNodes
    {
        protected abstract IBaseTreeNodeView[] Nodes { get; }

        /// <summary>The node view of the node the tree made current last (the tree sets it).</summary>
        public IBaseTreeNodeView SelectedNode { get; set; }

        public IBaseTreeNodeView GetSelectedNode()
        {
            return SelectedNode;
        }

        public IBaseTreeNodeView[] GetNodes()
        {
            return Nodes ?? new IBaseTreeNodeView[0];
        }

        /// <summary>
        /// The node view of this type (its class or one of its interfaces), or null.
        /// </summary>
        public IBaseTreeNodeView GetNode(Type viewType)
        {
            if (viewType == null)
            {
                return null;
            }
            foreach (var node in GetNodes())
            {
                if (node != null && node.GetType() == viewType)
                {
                    return node;
                }
            }
            foreach (var node in GetNodes())
            {
                if (node != null && viewType.IsInstanceOfType(node))
                {
                    return node;
                }
            }
            return null;
        }
    }
}
