using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view RootOrganizationUserGroupsTreeNodeView, with its events handler.
    /// </summary>
    public interface IRootOrganizationUserGroupsTreeNodeView : IRootTreeNodeView
    {
        new IRootOrganizationUserGroupsTreeNodeViewEvents EventsHandler { get; set; }
    }
}
