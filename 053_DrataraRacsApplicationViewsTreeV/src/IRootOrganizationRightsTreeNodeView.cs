using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view RootOrganizationRightsTreeNodeView, with its events handler.
    /// </summary>
    public interface IRootOrganizationRightsTreeNodeView : IRootTreeNodeView
    {
        new IRootOrganizationRightsTreeNodeViewEvents EventsHandler { get; set; }
    }
}
