/*
 * Adds one read-only state for sending a configuration dump to the base tree node state machine.
 */
namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    using Dratara.Application.Presenters.TreeView.Core;

    public interface IFingerprintDeviceTreeNodeViewPresenterFSM : ITreeNodeViewPresenterFSM
    {
        ITreeNodeViewState StateSendingConfigurationDump { get; }
    }
}
