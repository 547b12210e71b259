/*
 * Tree node view that keeps every base behaviour and only retypes the events handler property.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class OtisVirtualTerminalTreeNodeView : TreeNodeView, IOtisVirtualTerminalTreeNodeView
    {
        public OtisVirtualTerminalTreeNodeView(ITreeView treeView) : base(treeView)
        {

        }

        /// <summary>
        /// Backed by the base property, so both views of the node share one handler.
        /// </summary>
        public new IOtisVirtualTerminalTreeNodeViewEvents EventsHandler { get => (IOtisVirtualTerminalTreeNodeViewEvents)base.EventsHandler; set => base.EventsHandler = value; }
    }
}
