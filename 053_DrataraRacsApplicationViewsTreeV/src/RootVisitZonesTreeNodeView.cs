/*
 * Defines the root node of a visitor-zone tree. It passes the owning tree to RootTreeNodeView and
 * narrows the inherited events handler, adding no commands of its own.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// Root node for visitor zone trees.
    /// </summary>
    public class RootVisitZonesTreeNodeView : RootTreeNodeView, IRootVisitZonesTreeNodeView, IRootVisitZonesTreeNodeViewEvents
    {
        public RootVisitZonesTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// Hides the base property. Base-typed and typed callers share the one handler kept in
        /// RootTreeNodeView.
        /// </summary>
        public new IRootVisitZonesTreeNodeViewEvents EventsHandler
        {
            get { return (IRootVisitZonesTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }
    }
}
