/*
 * Declares a view that synchronizes configuration with a key depositor terminal. The view shows
 * progress as an int and clears its status, and its only command through EventsHandler is start.
 */
using Dratara.Application.Views.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Cytabex.Application.Views.StandardView.Common;

namespace Dratara.Application.Views.StandardView.Core
{
    public interface IKeyDepositorConfigurationSynchronizationView : ISynchronizationDeviceDetailsView, IView, IKeyDepositorConfigurationSynchronizationViewLocalizableElements
    {
        IKeyDepositorConfigurationSynchronizationViewEvents EventsHandler { get; set; }
        void SetProgress(int progress);

        void ClearSynchronizationStatus();
    }
}
