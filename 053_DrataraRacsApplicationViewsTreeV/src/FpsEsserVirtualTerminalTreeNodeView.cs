/*
 * A tree node view that adds nothing to its fire protection system virtual terminal base beyond
 * passing the tree view to the base constructor.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class FpsEsserVirtualTerminalTreeNodeView : FireProtectionSystemVirtualTerminalTreeNodeView, IFpsEsserVirtualTerminalTreeNodeView
    {
        public FpsEsserVirtualTerminalTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }
    }
}
