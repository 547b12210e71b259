/*
 * Extends the base controller actions with the observer-start hooks and the licensing check that
 * FullApplicationSplashLoadingModulesState calls on FullApplicationController once modules have
 * loaded.
 */
using Dratara.Application.Process.Core.ProcessController.Controller;
using Dratara.Racs.Application.Process.Common;

namespace Dratara.Racs.Application.Process
{
    public interface IFullApplicationControllerActions : IVisoApplicationControllerActions
    {
        void StartCommunicationServiceAvailabilityObserver();
        void StartVirtualControllerServiceAvailabilityObserver();
        void StartVirtualTerminalIsOnlineObserver();
        void StartLicensingServiceAvailabilityObserver();
        bool LicensingServiceStatusShouldBeObserved();
    }
}
