using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view RootOrganizationNetworksTreeNodeView, with its events handler.
    /// </summary>
    public interface IRootOrganizationNetworksTreeNodeView : IRootTreeNodeView
    {
        new IRootOrganizationNetworksTreeNodeViewEvents EventsHandler { get; set; }
    }
}
