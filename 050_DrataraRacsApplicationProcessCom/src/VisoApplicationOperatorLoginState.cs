/*
 * Operator login state that adds nothing to the core login behaviour: Success only delegates to
 * the base, and the alert callback is ignored.
 */
using Dratara.Application.Process.Core;

namespace Dratara.Racs.Application.Process.Common
{
    public class VisoApplicationOperatorLoginState : ApplicationOperatorLoginState, IVisoApplicationState
    {
        private readonly IVisoApplicationControllerActions _actions;
        public VisoApplicationOperatorLoginState(IApplicationControllerFSM controllerFSM, IVisoApplicationControllerActions actions) : base(controllerFSM, actions)
        {
            _actions = actions;
        }

        /// <summary>
        /// Успешное завершение текущего состояния.
        /// </summary>
        public override void Success()
        {
            base.Success();
        }

        /// <summary>
        /// Alerts raised during login are dropped rather than shown.
        /// </summary>
        public void OnShowAlert()
        {
        }
    }
}
