/*
 * Builds the node views of an object-map tree and lists them for the base TreeNodes through Nodes.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView.Common;
using INodeView = Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeView;

namespace Dratara.Racs.Application.Views.TreeView
{
	public class ObjectMapTreeNodes : TreeNodes
	{
		public ObjectMapTreeNodes(IObjectMapTreeView treeView)
		{
			RootObjectMapTreeNode = new RootObjectMapTreeNodeView(treeView);
			ObjectMapTreeNode = new ObjectMapTreeNodeView(treeView);
			// The array is filled after both properties are set, so it holds the two new views
			// with the root first; building it earlier would store nulls.
			_nodes = new INodeView[] { RootObjectMapTreeNode, ObjectMapTreeNode };
		}

		protected override INodeView[] Nodes { get { return _nodes; } }
		public IRootObjectMapTreeNodeView RootObjectMapTreeNode { get; private set; }
		public IObjectMapTreeNodeView ObjectMapTreeNode { get; private set; }
	}
}
