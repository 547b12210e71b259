/*
 * A tree node view whose behavior all comes from the fire protection system virtual terminal base;
 * the constructor only forwards the tree view.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class FpsSiemensVirtualTerminalTreeNodeView : FireProtectionSystemVirtualTerminalTreeNodeView, IFpsSiemensVirtualTerminalTreeNodeView
    {
        public FpsSiemensVirtualTerminalTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }
    }
}
