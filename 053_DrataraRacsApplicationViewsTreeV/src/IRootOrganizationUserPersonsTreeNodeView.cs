using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view RootOrganizationUserPersonsTreeNodeView, with its events handler.
    /// </summary>
    public interface IRootOrganizationUserPersonsTreeNodeView : IRootTreeNodeView
    {
        new IRootOrganizationUserPersonsTreeNodeViewEvents EventsHandler { get; set; }
    }
}
