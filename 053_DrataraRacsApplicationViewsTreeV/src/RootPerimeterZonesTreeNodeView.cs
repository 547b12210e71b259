/*
 * Defines the root node of a perimeter-zone tree. Its members are a constructor passing the owning
 * tree to RootTreeNodeView and a property retyping the inherited events handler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// Root node for perimeter zone trees.
    /// </summary>
    public class RootPerimeterZonesTreeNodeView : RootTreeNodeView, IRootPerimeterZonesTreeNodeView, IRootPerimeterZonesTreeNodeViewEvents
    {
        public RootPerimeterZonesTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// Stores nothing locally. Both accessors go through base.EventsHandler, casting on the way
        /// in and the way out.
        /// </summary>
        public new IRootPerimeterZonesTreeNodeViewEvents EventsHandler
        {
            get { return (IRootPerimeterZonesTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }
    }
}
