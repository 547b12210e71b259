using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view RootOrganizationKeyDepositorVirtualTerminalsTreeNodeView, with its events handler.
    /// </summary>
    public interface IRootOrganizationKeyDepositorVirtualTerminalsTreeNodeView : IRootTreeNodeView
    {
        new IRootOrganizationKeyDepositorVirtualTerminalsTreeNodeViewEvents EventsHandler { get; set; }
    }
}
