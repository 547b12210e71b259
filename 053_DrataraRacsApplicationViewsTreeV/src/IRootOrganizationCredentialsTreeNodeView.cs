using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view RootOrganizationCredentialsTreeNodeView, with its events handler.
    /// </summary>
    public interface IRootOrganizationCredentialsTreeNodeView : IRootTreeNodeView
    {
        new IRootOrganizationCredentialsTreeNodeViewEvents EventsHandler { get; set; }
    }
}
