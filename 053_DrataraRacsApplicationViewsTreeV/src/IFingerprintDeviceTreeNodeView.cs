using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view FingerprintDeviceTreeNodeView, with its events handler.
    /// </summary>
    public interface IFingerprintDeviceTreeNodeView : ITreeNodeView
    {
        new IFingerprintDeviceTreeNodeViewEvents EventsHandler { get; set; }
    }
}
