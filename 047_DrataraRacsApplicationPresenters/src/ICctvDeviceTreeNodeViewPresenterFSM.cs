/*
 * Extends the core node FSM with two read-only states, used while sending the configuration dump
 * and while initializing the device.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface ICctvDeviceTreeNodeViewPresenterFSM : Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenterFSM
    {
        Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewState StateSendingConfigurationDump { get; }
        Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewState StateInitializingDevice { get; }
    }
}
