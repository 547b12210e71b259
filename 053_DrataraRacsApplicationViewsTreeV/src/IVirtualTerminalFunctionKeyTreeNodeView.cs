using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view VirtualTerminalFunctionKeyTreeNodeView, with its events handler.
    /// </summary>
    public interface IVirtualTerminalFunctionKeyTreeNodeView : ITreeNodeView
    {
        new IVirtualTerminalFunctionKeyTreeNodeViewEvents EventsHandler { get; set; }
    }
}
