/*
 * Tree node view that only narrows its events handler to its own interface type.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class VisitZoneTreeNodeView : TreeNodeView, IVisitZoneTreeNodeView
    {
        public VisitZoneTreeNodeView(ITreeView treeView) : base(treeView)
        {

        }

        /// <summary>
        /// Null stays null through the cast; a wrong handler type throws.
        /// </summary>
        public new IVisitZoneTreeNodeViewEvents EventsHandler { get => (IVisitZoneTreeNodeViewEvents)base.EventsHandler; set => base.EventsHandler = value; }
    }
}
