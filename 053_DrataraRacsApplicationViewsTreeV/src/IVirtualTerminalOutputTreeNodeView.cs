using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view VirtualTerminalOutputTreeNodeView, with its events handler.
    /// </summary>
    public interface IVirtualTerminalOutputTreeNodeView : ITreeNodeView
    {
        new IVirtualTerminalOutputTreeNodeViewEvents EventsHandler { get; set; }
    }
}
