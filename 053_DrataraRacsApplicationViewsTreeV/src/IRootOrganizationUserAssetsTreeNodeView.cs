using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view RootOrganizationUserAssetsTreeNodeView, with its events handler.
    /// </summary>
    public interface IRootOrganizationUserAssetsTreeNodeView : IRootTreeNodeView
    {
        new IRootOrganizationUserAssetsTreeNodeViewEvents EventsHandler { get; set; }
    }
}
