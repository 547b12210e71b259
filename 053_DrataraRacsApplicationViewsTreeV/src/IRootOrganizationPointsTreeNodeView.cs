using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view RootOrganizationPointsTreeNodeView, with its events handler.
    /// </summary>
    public interface IRootOrganizationPointsTreeNodeView : IRootTreeNodeView
    {
        new IRootOrganizationPointsTreeNodeViewEvents EventsHandler { get; set; }
    }
}
