/*
 * Actions for a CCTV device node. It adds two dialogs, one for configuration synchronization and
 * one for initializing the device, and both report back with the configuration-synchronization
 * dialog result.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface ICctvDeviceTreeNodeViewPresenterActions : Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenterActions
    {
        Dratara.Racs.Application.Presenters.StandardView.Common.ConfigurationSynchronizationViewDialogResult ShowConfigurationSynchronizationDialogView();
        Dratara.Racs.Application.Presenters.StandardView.Common.ConfigurationSynchronizationViewDialogResult ShowInitializeDeviceView();
    }
}
