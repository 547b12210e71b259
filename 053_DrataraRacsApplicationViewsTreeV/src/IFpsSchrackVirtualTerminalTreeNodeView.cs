using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view FpsSchrackVirtualTerminalTreeNodeView.
    /// </summary>
    public interface IFpsSchrackVirtualTerminalTreeNodeView : IFireProtectionSystemVirtualTerminalTreeNodeView
    {

    }
}
