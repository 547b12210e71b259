using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view VirtualTerminalInputTreeNodeView, with its events handler.
    /// </summary>
    public interface IVirtualTerminalInputTreeNodeView : ITreeNodeView
    {
        new IVirtualTerminalInputTreeNodeViewEvents EventsHandler { get; set; }
    }
}
