using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view RootOtisVirtualTerminalsTreeNodeView, with its events handler.
    /// </summary>
    public interface IRootOtisVirtualTerminalsTreeNodeView : IRootTreeNodeView
    {
        new IRootOtisVirtualTerminalsTreeNodeViewEvents EventsHandler { get; set; }
    }
}
