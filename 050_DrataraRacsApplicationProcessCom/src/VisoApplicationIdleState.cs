/*
 * Idle state that keeps the core idle behaviour and answers the alert callback by showing the
 * recent alerts.
 */
using Dratara.Application.Process.Core;

namespace Dratara.Racs.Application.Process.Common
{
    public class VisoApplicationIdleState : ApplicationIdleState, IVisoApplicationState
    {
        private readonly IVisoApplicationControllerActions _actions;

        public VisoApplicationIdleState(IApplicationControllerFSM controllerFSM, IVisoApplicationControllerActions actions) : base(controllerFSM, actions)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            base.StateEntry();
        }
        /// <summary>
        /// Idle is one of only two states here that display alerts on this callback.
        /// </summary>
        public void OnShowAlert()
        {
            _actions.ShowRecentAlerts();
        }
    }
}
