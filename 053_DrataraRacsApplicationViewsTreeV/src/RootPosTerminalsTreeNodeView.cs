/*
 * Defines the root node for POS terminals. There are no commands; the class passes the owning tree
 * to the base and exposes the stored handler under the POS-terminals events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// Root node for POS terminals.
    /// </summary>
    public class RootPosTerminalsTreeNodeView : RootTreeNodeView, IRootPosTerminalsTreeNodeView, IRootPosTerminalsTreeNodeViewEvents
    {
        public RootPosTerminalsTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// Reading casts the base handler. A handler of another events type throws
        /// InvalidCastException.
        /// </summary>
        public new IRootPosTerminalsTreeNodeViewEvents EventsHandler
        {
            get { return (IRootPosTerminalsTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }
    }
}
