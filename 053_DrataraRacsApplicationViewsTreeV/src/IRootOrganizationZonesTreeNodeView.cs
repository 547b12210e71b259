using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view RootOrganizationZonesTreeNodeView, with its events handler.
    /// </summary>
    public interface IRootOrganizationZonesTreeNodeView : IRootTreeNodeView
    {
        new IRootOrganizationZonesTreeNodeViewEvents EventsHandler { get; set; }
    }
}
