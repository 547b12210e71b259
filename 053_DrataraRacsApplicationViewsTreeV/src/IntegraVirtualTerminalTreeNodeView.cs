/*
 * Node view that takes all its behaviour from AlarmSystemVirtualTerminalTreeNodeView, passing the
 * owning tree view straight through.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class IntegraVirtualTerminalTreeNodeView : AlarmSystemVirtualTerminalTreeNodeView, IIntegraVirtualTerminalTreeNodeView
    {
        public IntegraVirtualTerminalTreeNodeView(ITreeView treeView) : base(treeView)
        {

        }
    }
}
