/*
 * A tree node view that defines no commands. It only exposes the base events handler typed as the
 * Polon4000 virtual terminals events interface.
 */
using Dratara.Application.Views;
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class FpsPolon4000VirtualTerminalsTreeNodeView : TreeNodeView, IFpsPolon4000VirtualTerminalsTreeNodeView, IFpsPolon4000VirtualTerminalsTreeNodeViewEvents
    {
        public FpsPolon4000VirtualTerminalsTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public IFpsPolon4000VirtualTerminalsTreeNodeViewEvents EventsHandler
        {
            // Null passes through the cast, and a handler of another type throws
            // InvalidCastException.
            get { return (IFpsPolon4000VirtualTerminalsTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
    }
}
