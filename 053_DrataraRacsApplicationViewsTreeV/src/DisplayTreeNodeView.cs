/*
 * Defines the tree-view node for a display. It adds no behavior to TreeNodeView: the constructor
 * hands the owning tree to the base, and a property narrows the inherited events handler to the
 * display-specific interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// View-layer node for a display.
    /// </summary>
    public class DisplayTreeNodeView : TreeNodeView, IDisplayTreeNodeView, IDisplayTreeNodeViewEvents
    {
        public DisplayTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// This hides the base property rather than overriding it, but both versions read and write
        /// the same stored base handler.
        /// </summary>
        public new IDisplayTreeNodeViewEvents EventsHandler
        {
            get { return (IDisplayTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (ITreeNodeViewEvents)value; }
        }
    }
}
