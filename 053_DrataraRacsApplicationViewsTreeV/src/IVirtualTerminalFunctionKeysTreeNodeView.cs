using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view VirtualTerminalFunctionKeysTreeNodeView, with its events handler.
    /// </summary>
    public interface IVirtualTerminalFunctionKeysTreeNodeView : IRootTreeNodeView
    {
        new IVirtualTerminalFunctionKeysTreeNodeViewEvents EventsHandler { get; set; }
    }
}
