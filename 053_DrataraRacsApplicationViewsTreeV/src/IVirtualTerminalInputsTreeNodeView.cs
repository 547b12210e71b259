using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view VirtualTerminalInputsTreeNodeView, with its events handler.
    /// </summary>
    public interface IVirtualTerminalInputsTreeNodeView : IRootTreeNodeView
    {
        new IVirtualTerminalInputsTreeNodeViewEvents EventsHandler { get; set; }
    }
}
