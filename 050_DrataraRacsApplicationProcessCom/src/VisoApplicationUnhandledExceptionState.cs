/*
 * Unhandled exception state that keeps the core handling and shows the recent alerts when the
 * alert callback arrives.
 */
using Dratara.Application.Process.Core;

namespace Dratara.Racs.Application.Process.Common
{
    public class VisoApplicationUnhandledExceptionState : ApplicationUnhandledExceptionState, IVisoApplicationState
    {
        private readonly IVisoApplicationControllerActions _actions;

        public VisoApplicationUnhandledExceptionState(IApplicationControllerFSM controllerFSM, IVisoApplicationControllerActions actions) : base(controllerFSM, actions)
        {
            _actions = actions;
        }

        /// <summary>
        /// Unlike most states here, alerts are still displayed after an unhandled exception.
        /// </summary>
        public void OnShowAlert()
        {
            _actions.ShowRecentAlerts();
        }
    }
}
