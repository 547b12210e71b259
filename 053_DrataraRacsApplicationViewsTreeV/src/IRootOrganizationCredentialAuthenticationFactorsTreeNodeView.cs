using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view RootOrganizationCredentialAuthenticationFactorsTreeNodeView, with its events handler.
    /// </summary>
    public interface IRootOrganizationCredentialAuthenticationFactorsTreeNodeView : IRootTreeNodeView
    {
        new IRootOrganizationCredentialAuthenticationFactorsTreeNodeViewEvents EventsHandler { get; set; }
    }
}
