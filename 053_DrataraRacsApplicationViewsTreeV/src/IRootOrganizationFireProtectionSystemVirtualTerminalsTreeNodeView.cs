using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view RootOrganizationFireProtectionSystemVirtualTerminalsTreeNodeView, with its events handler.
    /// </summary>
    public interface IRootOrganizationFireProtectionSystemVirtualTerminalsTreeNodeView : IRootTreeNodeView
    {
        new IRootOrganizationFireProtectionSystemVirtualTerminalsTreeNodeViewEvents EventsHandler { get; set; }
    }
}
