using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view RootPortVirtualTerminalsTreeNodeView, with its events handler.
    /// </summary>
    public interface IRootPortVirtualTerminalsTreeNodeView : IRootTreeNodeView
    {
        new IRootPortVirtualTerminalsTreeNodeViewEvents EventsHandler { get; set; }
    }
}
