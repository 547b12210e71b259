using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view RootOrganizationUserVisitorsTreeNodeView, with its events handler.
    /// </summary>
    public interface IRootOrganizationUserVisitorsTreeNodeView : IRootTreeNodeView
    {
        new IRootOrganizationUserVisitorsTreeNodeViewEvents EventsHandler { get; set; }
    }
}
