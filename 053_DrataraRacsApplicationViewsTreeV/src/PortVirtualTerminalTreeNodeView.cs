/*
 * Tree node view adding only a handler property cast to its own events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class PortVirtualTerminalTreeNodeView : TreeNodeView, IPortVirtualTerminalTreeNodeView
    {
        public PortVirtualTerminalTreeNodeView(ITreeView treeView) : base(treeView)
        {

        }

        /// <summary>
        /// The cast runs on every read; a null handler reads as null.
        /// </summary>
        public new IPortVirtualTerminalTreeNodeViewEvents EventsHandler { get => (IPortVirtualTerminalTreeNodeViewEvents)base.EventsHandler; set => base.EventsHandler = value; }
    }
}
