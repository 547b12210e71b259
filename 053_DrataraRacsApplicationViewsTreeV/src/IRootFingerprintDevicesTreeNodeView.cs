using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view RootFingerprintDevicesTreeNodeView, with its events handler.
    /// </summary>
    public interface IRootFingerprintDevicesTreeNodeView : IRootTreeNodeView
    {
        new IRootFingerprintDevicesTreeNodeViewEvents EventsHandler { get; set; }
    }
}
