/*
 * Declares a view that synchronizes configuration with a fingerprint device. The view shows
 * progress as an int, clears its status, and sends start and abort commands to EventsHandler.
 */
using Dratara.Application.Views.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Cytabex.Application.Views.StandardView.Common;

namespace Dratara.Application.Views.StandardView.Core
{
    public interface IFingerprintConfigurationSynchronizationView : ISynchronizationDeviceDetailsView, IView, IFingerprintConfigurationSynchronizationViewLocalizableElements
    {
        IFingerprintConfigurationSynchronizationViewEvents EventsHandler { get; set; }
        void SetProgress(int progress);

        void ClearSynchronizationStatus();
    }
}
