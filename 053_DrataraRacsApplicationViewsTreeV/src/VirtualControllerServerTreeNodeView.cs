/*
 * Tree node view that adds no behaviour and only exposes its events handler under its own
 * interface type.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class VirtualControllerServerTreeNodeView : TreeNodeView, IVirtualControllerServerTreeNodeView
    {
        public VirtualControllerServerTreeNodeView(ITreeView treeView) : base(treeView)
        {

        }

        /// <summary>
        /// Stores into the base handler, shared with any base-typed reference.
        /// </summary>
        public new IVirtualControllerServerTreeNodeViewEvents EventsHandler { get => (IVirtualControllerServerTreeNodeViewEvents)base.EventsHandler; set => base.EventsHandler = value; }
    }
}
