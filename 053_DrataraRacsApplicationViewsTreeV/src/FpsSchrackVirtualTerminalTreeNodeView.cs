/*
 * A tree node view that adds no members to its fire protection system virtual terminal base; its
 * constructor just passes the tree view through.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class FpsSchrackVirtualTerminalTreeNodeView : FireProtectionSystemVirtualTerminalTreeNodeView, IFpsSchrackVirtualTerminalTreeNodeView
    {
        public FpsSchrackVirtualTerminalTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }
    }
}
