/*
 * A tree node for a single virtual terminal function key, built on TreeNodeView. It adds no
 * commands and only retypes the base handler as its own events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class VirtualTerminalFunctionKeyTreeNodeView : TreeNodeView, IVirtualTerminalFunctionKeyTreeNodeView
    {
        public VirtualTerminalFunctionKeyTreeNodeView(
            ITreeView treeView)
            :
            base(
                treeView)
        {
        }

        public new IVirtualTerminalFunctionKeyTreeNodeViewEvents EventsHandler
        {
            // Reading throws InvalidCastException if the stored handler lacks the function key
            // events interface.
            get => (IVirtualTerminalFunctionKeyTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }
    }
}
