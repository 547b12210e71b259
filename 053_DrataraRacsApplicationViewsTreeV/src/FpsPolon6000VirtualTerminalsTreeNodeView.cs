/*
 * A tree node view that defines no commands. It only exposes the base events handler typed as the
 * Polon6000 virtual terminals events interface.
 */
using Dratara.Application.Views;
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class FpsPolon6000VirtualTerminalsTreeNodeView : TreeNodeView, IFpsPolon6000VirtualTerminalsTreeNodeView, IFpsPolon6000VirtualTerminalsTreeNodeViewEvents
    {
        public FpsPolon6000VirtualTerminalsTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public IFpsPolon6000VirtualTerminalsTreeNodeViewEvents EventsHandler
        {
            get { return (IFpsPolon6000VirtualTerminalsTreeNodeViewEvents)base.EventsHandler; }
            // Writes the base member, so base code and this property see one handler.
            set { base.EventsHandler = value; }
        }
    }
}
