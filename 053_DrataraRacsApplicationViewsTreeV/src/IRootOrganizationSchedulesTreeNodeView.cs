using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view RootOrganizationSchedulesTreeNodeView, with its events handler.
    /// </summary>
    public interface IRootOrganizationSchedulesTreeNodeView : IRootTreeNodeView
    {
        new IRootOrganizationSchedulesTreeNodeViewEvents EventsHandler { get; set; }
    }
}
