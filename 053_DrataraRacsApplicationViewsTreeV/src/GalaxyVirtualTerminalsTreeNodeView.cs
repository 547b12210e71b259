/*
 * Tree node view that changes nothing in its base except exposing the events handler under its own
 * interface type.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class GalaxyVirtualTerminalsTreeNodeView : TreeNodeView, IGalaxyVirtualTerminalsTreeNodeView
    {
        public GalaxyVirtualTerminalsTreeNodeView(ITreeView treeView) : base(treeView)
        {

        }

        /// <summary>
        /// Null passes the cast unchanged; any other handler type throws on read.
        /// </summary>
        public new IGalaxyVirtualTerminalsTreeNodeViewEvents EventsHandler { get => (IGalaxyVirtualTerminalsTreeNodeViewEvents)base.EventsHandler; set => base.EventsHandler = value; }
    }
}
