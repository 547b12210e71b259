/*
 * Builds a root node view and an object map node view, both tied to the given tree view, and hands
 * them to the base class as an array through the Nodes override.
 */
using Dratara.Application.Views.TreeView.Core;
using IBaseTreeNodeView = Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeView;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class ObjectMapTreeNodes : TreeNodes
    {
        public ObjectMapTreeNodes(IObjectMapTreeView treeView)
        {
            this.RootObjectMapTreeNode = new RootObjectMapTreeNodeView(treeView);
            this.ObjectMapTreeNode = new ObjectMapTreeNodeView(treeView);
            // The array lists the root view first, then the object map view, and Nodes returns
            // this stored array.
            this._nodes = new IBaseTreeNodeView[]
            {
                this.RootObjectMapTreeNode,
                this.ObjectMapTreeNode
            };
        }

        protected override IBaseTreeNodeView[] Nodes => this._nodes;
    }
}
