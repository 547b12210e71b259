/*
 * Defines the root node of a display-line tree. It adds nothing beyond passing the owning tree to
 * RootTreeNodeView and narrowing the events handler type.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// Root node for display line trees.
    /// </summary>
    public class RootDisplayLineTreeNodeView : RootTreeNodeView, IRootDisplayLineTreeNodeView, IRootDisplayLineTreeNodeViewEvents
    {
        public RootDisplayLineTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// The setter passes a null handler through the cast unchanged. A non-null handler is
        /// stored in the base as the root events type.
        /// </summary>
        public new IRootDisplayLineTreeNodeViewEvents EventsHandler
        {
            get { return (IRootDisplayLineTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }
    }
}
