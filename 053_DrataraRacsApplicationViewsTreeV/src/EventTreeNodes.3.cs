/*
 * An event node set whose Nodes override returns the _nodes array unchanged; it creates no nodes
 * of its own.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class EventTreeNodes : TreeNodes
    {
        protected override IBaseTreeNodeView[] Nodes
        {
            get { return _nodes; }
        }
    }
}
