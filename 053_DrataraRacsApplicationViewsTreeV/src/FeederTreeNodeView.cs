/*
 * A feeder tree node with no behaviour of its own: it passes the tree view to the base node and
 * retypes the base handler as the feeder events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class FeederTreeNodeView : TreeNodeView, IFeederTreeNodeView
    {
        public FeederTreeNodeView(
            ITreeView treeView)
            :
            base(
                treeView)
        {
        }

        public new IFeederTreeNodeViewEvents EventsHandler
        {
            get => (IFeederTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }
    }
}
