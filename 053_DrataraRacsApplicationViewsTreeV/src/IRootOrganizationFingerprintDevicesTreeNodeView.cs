using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view RootOrganizationFingerprintDevicesTreeNodeView, with its events handler.
    /// </summary>
    public interface IRootOrganizationFingerprintDevicesTreeNodeView : IRootTreeNodeView
    {
        new IRootOrganizationFingerprintDevicesTreeNodeViewEvents EventsHandler { get; set; }
    }
}
