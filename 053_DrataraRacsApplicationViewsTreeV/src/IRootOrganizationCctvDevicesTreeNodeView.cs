using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view RootOrganizationCctvDevicesTreeNodeView, with its events handler.
    /// </summary>
    public interface IRootOrganizationCctvDevicesTreeNodeView : IRootTreeNodeView
    {
        new IRootOrganizationCctvDevicesTreeNodeViewEvents EventsHandler { get; set; }
    }
}
