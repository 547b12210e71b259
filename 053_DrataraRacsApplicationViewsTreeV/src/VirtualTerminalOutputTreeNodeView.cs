/*
 * Tree node view that keeps base behaviour and retypes its events handler property.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class VirtualTerminalOutputTreeNodeView : TreeNodeView, IVirtualTerminalOutputTreeNodeView
    {
        public VirtualTerminalOutputTreeNodeView(ITreeView treeView) : base(treeView)
        {

        }

        /// <summary>
        /// Throws InvalidCastException on read when the stored handler lacks this interface.
        /// </summary>
        public new IVirtualTerminalOutputTreeNodeViewEvents EventsHandler { get => (IVirtualTerminalOutputTreeNodeViewEvents)base.EventsHandler; set => base.EventsHandler = value; }
    }
}
