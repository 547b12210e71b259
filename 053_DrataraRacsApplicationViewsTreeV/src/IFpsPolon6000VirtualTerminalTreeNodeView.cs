using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view FpsPolon6000VirtualTerminalTreeNodeView.
    /// </summary>
    public interface IFpsPolon6000VirtualTerminalTreeNodeView : IFireProtectionSystemVirtualTerminalTreeNodeView
    {

    }
}
