/*
 * A root node for the virtual terminal function keys, built on RootTreeNodeView unlike the
 * single-key node. It adds no commands and only retypes the handler as its events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class VirtualTerminalFunctionKeysTreeNodeView : RootTreeNodeView, IVirtualTerminalFunctionKeysTreeNodeView
    {
        public VirtualTerminalFunctionKeysTreeNodeView(
            ITreeView treeView)
            :
            base(
                treeView)
        {
        }

        public new IVirtualTerminalFunctionKeysTreeNodeViewEvents EventsHandler
        {
            // A stored handler that does not implement this interface makes the read throw.
            get => (IVirtualTerminalFunctionKeysTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }
    }
}
