/*
 * Module-loading state that, after the base state's success handling, starts the communication,
 * virtual controller and terminal observers. It starts the licensing observer only when licensing
 * should be observed.
 */
using Dratara.Application.Process.Core;
using Dratara.Racs.Application.Process.Common;

namespace Dratara.Racs.Application.Process
{
    public class FullApplicationSplashLoadingModulesState : VisoApplicationSplashLoadingModulesState
    {
        private readonly IFullApplicationControllerActions _actions;

        public FullApplicationSplashLoadingModulesState(IApplicationControllerFSM controllerFSM, IFullApplicationControllerActions actions) : base(controllerFSM, actions)
        {
            _actions = actions;
        }

        public override void Success()
        {
            base.Success();

            // These calls return without waiting for the observers to start, because the
            // controller runs them as async void and logs their outcome itself.
            _actions.StartCommunicationServiceAvailabilityObserver();
            _actions.StartVirtualControllerServiceAvailabilityObserver();
            _actions.StartVirtualTerminalIsOnlineObserver();

            if (_actions.LicensingServiceStatusShouldBeObserved())
            {
                _actions.StartLicensingServiceAvailabilityObserver();
            }
        }
    }
}
