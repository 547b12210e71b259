using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view FpsIxdalinVirtualTerminalTreeNodeView.
    /// </summary>
    public interface IFpsIxdalinVirtualTerminalTreeNodeView : IFireProtectionSystemVirtualTerminalTreeNodeView
    {

    }
}
