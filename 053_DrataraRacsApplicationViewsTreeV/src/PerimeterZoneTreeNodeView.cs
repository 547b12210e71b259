/*
 * A perimeter zone tree node with no commands of its own. Its hiding EventsHandler property lets
 * callers set and read the handler as the zone events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class PerimeterZoneTreeNodeView : TreeNodeView, IPerimeterZoneTreeNodeView
    {
        public PerimeterZoneTreeNodeView(
            ITreeView treeView)
            :
            base(
                treeView)
        {
        }

        public new IPerimeterZoneTreeNodeViewEvents EventsHandler
        {
            // A handler that lacks this interface makes the read throw InvalidCastException.
            get => (IPerimeterZoneTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }
    }
}
