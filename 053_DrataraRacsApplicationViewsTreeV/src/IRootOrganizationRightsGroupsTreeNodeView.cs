using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view RootOrganizationRightsGroupsTreeNodeView, with its events handler.
    /// </summary>
    public interface IRootOrganizationRightsGroupsTreeNodeView : IRootTreeNodeView
    {
        new IRootOrganizationRightsGroupsTreeNodeViewEvents EventsHandler { get; set; }
    }
}
