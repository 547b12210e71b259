/*
 * Splash loading state that, once modules have loaded, starts the event action monitor, the
 * notification timers and the event-log flag monitor before handing over to the core success path.
 */
using Dratara.Application.Process.Core;

namespace Dratara.Racs.Application.Process.Common
{
    public class VisoApplicationSplashLoadingModulesState : ApplicationSplashLoadingModulesState, IVisoApplicationState
    {
        private readonly IVisoApplicationControllerActions _actions;

        public VisoApplicationSplashLoadingModulesState(IApplicationControllerFSM controllerFSM, IVisoApplicationControllerActions actions) : base(controllerFSM, actions)
        {
            _actions=actions;
        }

        public override void Success()
        {
            _actions.StartEventActionsMonitor();
            
            _actions.InitNotificationTimers();
            
            // The monitor is set up before its observer is registered, and all four setup calls
            // finish before base.Success, so the base completion runs with monitoring already
            // started.
            _actions.InitEventLogFlagMonitor();
            _actions.RegisterEventLogFlagMonitorObserver();

            base.Success();
        }

        public void OnShowAlert()
        {
        }
    }
}
