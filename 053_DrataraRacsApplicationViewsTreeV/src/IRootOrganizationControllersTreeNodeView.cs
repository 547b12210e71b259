using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view RootOrganizationControllersTreeNodeView, with its events handler.
    /// </summary>
    public interface IRootOrganizationControllersTreeNodeView : IRootTreeNodeView
    {
        new IRootOrganizationControllersTreeNodeViewEvents EventsHandler { get; set; }
    }
}
