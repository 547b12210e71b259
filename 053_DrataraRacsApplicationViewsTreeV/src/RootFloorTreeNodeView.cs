/*
 * Root floor node view that narrows the base events handler to IRootFloorTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootFloorTreeNodeView : RootTreeNodeView, IRootFloorTreeNodeView, IRootFloorTreeNodeViewEvents
    {
        public RootFloorTreeNodeView(ITreeView treeView) : base(treeView) { }
        public new IRootFloorTreeNodeViewEvents EventsHandler
        {
            // Hidden with new: callers holding a base reference reach the base property, not this
            // one.
            get => (IRootFloorTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }
    }
}
