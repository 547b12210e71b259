using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view VirtualTerminalOutputsTreeNodeView, with its events handler.
    /// </summary>
    public interface IVirtualTerminalOutputsTreeNodeView : IRootTreeNodeView
    {
        new IVirtualTerminalOutputsTreeNodeViewEvents EventsHandler { get; set; }
    }
}
