using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    /// <summary>
    /// A state of the presenter of the root fingerprint device node.
    /// </summary>
    public interface IRootFingerprintDeviceTreeNodeViewState : IRootTreeNodeViewState
    {
    }
}
