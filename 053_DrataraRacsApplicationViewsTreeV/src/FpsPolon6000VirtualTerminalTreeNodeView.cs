/*
 * A tree node view that inherits everything from the fire protection system virtual terminal base
 * and only forwards the tree view to its constructor.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class FpsPolon6000VirtualTerminalTreeNodeView : FireProtectionSystemVirtualTerminalTreeNodeView, IFpsPolon6000VirtualTerminalTreeNodeView
    {
        public FpsPolon6000VirtualTerminalTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }
    }
}
