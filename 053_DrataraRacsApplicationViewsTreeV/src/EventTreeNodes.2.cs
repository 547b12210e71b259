/*
 * Exposes the inherited _nodes array for the event tree; this class builds and adds no nodes
 * itself.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class EventTreeNodes : TreeNodes
    {
        protected override IBaseTreeNodeView[ ] Nodes
        {
            get { return _nodes; }
        }
    }
}
