using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view RootOrganizationAutomationPointsTreeNodeView, with its events handler.
    /// </summary>
    public interface IRootOrganizationAutomationPointsTreeNodeView : IRootTreeNodeView
    {
        new IRootOrganizationAutomationPointsTreeNodeViewEvents EventsHandler { get; set; }
    }
}
