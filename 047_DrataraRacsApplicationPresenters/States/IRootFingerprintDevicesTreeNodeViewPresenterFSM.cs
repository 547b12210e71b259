using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// The states of the presenter of the root fingerprint devices node.
    /// </summary>
    public interface IRootFingerprintDevicesTreeNodeViewPresenterFSM : IRootTreeNodeViewPresenterFSM
    {
    }
}
