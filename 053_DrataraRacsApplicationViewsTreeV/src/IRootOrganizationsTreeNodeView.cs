using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view RootOrganizationsTreeNodeView, with its events handler.
    /// </summary>
    public interface IRootOrganizationsTreeNodeView : IRootTreeNodeView
    {
        new IRootOrganizationsTreeNodeViewEvents EventsHandler { get; set; }
    }
}
