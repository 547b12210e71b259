/*
 * Builds the object map tree's two node views, a root node and an object-map node, both bound to
 * the same IObjectMapTreeView. It hands them to the TreeNodes base through the Nodes override and
 * exposes each as a typed property. The array keeps the root first and is filled once in the
 * constructor.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
	public class ObjectMapTreeNodes : TreeNodes
	{
		private readonly IBaseTreeNodeView[] _nodes;

		public ObjectMapTreeNodes(IObjectMapTreeView treeView)
			: base()
		{
			RootObjectMapTreeNode = new RootObjectMapTreeNodeView(treeView);			
			ObjectMapTreeNode = new ObjectMapTreeNodeView(treeView);
			

			_nodes = new IBaseTreeNodeView[]
				{
					RootObjectMapTreeNode,
					ObjectMapTreeNode,
				};
		}

		protected override IBaseTreeNodeView[] Nodes => _nodes;

		public IRootObjectMapTreeNodeView RootObjectMapTreeNode { get; private set; }
		public IObjectMapTreeNodeView ObjectMapTreeNode { get; private set; }
	}
}
