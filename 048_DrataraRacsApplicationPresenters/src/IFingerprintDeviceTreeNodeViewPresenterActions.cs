/*
 * Lists the fingerprint device node operations that go beyond the base tree node actions.
 */
namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Racs.Application.Presenters.StandardView.Common;

    public interface IFingerprintDeviceTreeNodeViewPresenterActions : ITreeNodeViewPresenterActions
    {
        /// <summary>
        /// Returns a dialog result type from the standard-view presenters namespace, unlike the
        /// void device configuration call below.
        /// </summary>
        ConfigurationSynchronizationViewDialogResult ShowConfigurationSynchronizationDialogView();

        void ShowDeviceConfigurationView();
    }
}
