using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view RootOrganizationDoorsTreeNodeView, with its events handler.
    /// </summary>
    public interface IRootOrganizationDoorsTreeNodeView : IRootTreeNodeView
    {
        new IRootOrganizationDoorsTreeNodeViewEvents EventsHandler { get; set; }
    }
}
