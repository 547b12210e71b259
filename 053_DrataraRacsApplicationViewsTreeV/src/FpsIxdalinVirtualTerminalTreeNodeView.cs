/*
 * A tree node view whose whole behavior comes from the fire protection system virtual terminal
 * base; the constructor only hands over the tree view.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class FpsIxdalinVirtualTerminalTreeNodeView : FireProtectionSystemVirtualTerminalTreeNodeView, IFpsIxdalinVirtualTerminalTreeNodeView
    {
        public FpsIxdalinVirtualTerminalTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }
    }
}
