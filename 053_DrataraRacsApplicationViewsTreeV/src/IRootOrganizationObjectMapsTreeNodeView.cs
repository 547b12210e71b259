using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view RootOrganizationObjectMapsTreeNodeView, with its events handler.
    /// </summary>
    public interface IRootOrganizationObjectMapsTreeNodeView : IRootTreeNodeView
    {
        new IRootOrganizationObjectMapsTreeNodeViewEvents EventsHandler { get; set; }
    }
}
