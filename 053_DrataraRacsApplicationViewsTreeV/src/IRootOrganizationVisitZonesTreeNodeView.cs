using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view RootOrganizationVisitZonesTreeNodeView, with its events handler.
    /// </summary>
    public interface IRootOrganizationVisitZonesTreeNodeView : IRootTreeNodeView
    {
        new IRootOrganizationVisitZonesTreeNodeViewEvents EventsHandler { get; set; }
    }
}
