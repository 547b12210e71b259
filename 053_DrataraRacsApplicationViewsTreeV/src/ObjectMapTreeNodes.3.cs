/*
 * Creates the root and object map node views over one shared tree view and hands them, in that
 * order, to the base class through Nodes.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
	public partial class ObjectMapTreeNodes : TreeNodes
	{
		public ObjectMapTreeNodes(IObjectMapTreeView treeView)
		{
			RootObjectMapTreeNode = new RootObjectMapTreeNodeView(treeView);
			ObjectMapTreeNode = new ObjectMapTreeNodeView(treeView);

			_nodes = new IBaseTreeNodeView[] { RootObjectMapTreeNode, ObjectMapTreeNode };
		}

		protected override IBaseTreeNodeView[] Nodes
		{
			get { return _nodes; }
		}
	}
}
