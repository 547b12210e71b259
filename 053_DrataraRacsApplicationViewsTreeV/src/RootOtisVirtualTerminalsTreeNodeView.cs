/*
 * Defines the root node that lists elevator virtual terminals. It adds no commands; the owning
 * tree goes to RootTreeNodeView and the inherited events handler is narrowed to this node's
 * interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// Root node for elevator virtual terminals.
    /// </summary>
    public class RootOtisVirtualTerminalsTreeNodeView : RootTreeNodeView, IRootOtisVirtualTerminalsTreeNodeView, IRootOtisVirtualTerminalsTreeNodeViewEvents
    {
        public RootOtisVirtualTerminalsTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// The getter casts the stored handler on each read, so a handler set through the base
        /// property that lacks this interface throws InvalidCastException here.
        /// </summary>
        public new IRootOtisVirtualTerminalsTreeNodeViewEvents EventsHandler
        {
            get { return (IRootOtisVirtualTerminalsTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }
    }
}
