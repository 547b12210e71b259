/*
 * Root home floor node view that narrows the base events handler to
 * IRootKoneHomeFloorTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootKoneHomeFloorTreeNodeView : RootTreeNodeView, IRootKoneHomeFloorTreeNodeView, IRootKoneHomeFloorTreeNodeViewEvents
    {
        public RootKoneHomeFloorTreeNodeView(ITreeView treeView) : base(treeView) { }
        public new IRootKoneHomeFloorTreeNodeViewEvents EventsHandler
        {
            // Returns null when no handler is set, since casting null succeeds.
            get => (IRootKoneHomeFloorTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }
    }
}
