/*
 * A tree node view that defines no commands. It only exposes the base events handler typed as the
 * global access zone events interface.
 */
using Dratara.Application.Views;
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class GlobalAccessZoneTreeNodeView : TreeNodeView, IGlobalAccessZoneTreeNodeView, IGlobalAccessZoneTreeNodeViewEvents
    {
        public GlobalAccessZoneTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public IGlobalAccessZoneTreeNodeViewEvents EventsHandler
        {
            // Returns null when no handler is set, and a handler of another type makes the cast
            // throw.
            get { return (IGlobalAccessZoneTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
    }
}
