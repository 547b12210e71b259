/*
 * Inactive state that empties the list of recent alerts before completing and ignores the alert
 * callback.
 */
using Dratara.Application.Process.Core;

namespace Dratara.Racs.Application.Process.Common
{
    public class VisoApplicationInactiveState : ApplicationInactiveState, IVisoApplicationState
    {
        private readonly IVisoApplicationControllerActions _actions;

        public VisoApplicationInactiveState(IApplicationControllerFSM controllerFSM, IVisoApplicationControllerActions actions) : base(controllerFSM, actions)
        {
            _actions = actions;
        }

        public override void Success()
        {
            // Clearing runs before base.Success, so nothing the base completion triggers sees the
            // old list of alerts.
            _actions.ClearListOfRecentAlertsToShow();
            base.Success();
        }

        public void OnShowAlert()
        {
        }
    }
}
