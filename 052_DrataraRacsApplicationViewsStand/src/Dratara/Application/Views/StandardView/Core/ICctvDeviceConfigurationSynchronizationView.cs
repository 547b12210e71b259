/*
 * Defines a screen that synchronizes a CCTV device's configuration. The presenter shows the device
 * through FillCctvDeviceInfo, then reports progress through plain, error and success messages and
 * SetProgress. ClearSynchronizationStatus resets that output, and the start and abort commands
 * arrive through EventsHandler.
 */
using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Cctv.Persistance;

namespace Dratara.Application.Views.StandardView.Core
{
    public interface ICctvDeviceConfigurationSynchronizationView : IView, ICctvDeviceConfigurationSynchronizationViewLocalizableElements
    {
        ICctvDeviceConfigurationSynchronizationViewEvents EventsHandler { get; set; }
        void FillCctvDeviceInfo(CctvDevice cctvDevice);
        void AppendMessage(string message);
        void AppendErrorMessage(string errorMessage);
        void AppendSuccessMessage(string successMessage);
        void SetProgress(int progress);
        void SetDeafultTextOfProgressBar(string message, int status);
        void ClearSynchronizationStatus();
    }
}
