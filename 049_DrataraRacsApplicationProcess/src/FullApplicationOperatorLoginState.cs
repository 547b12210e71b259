/*
 * Operator-login state for the full controller. It keeps the actions interface it is given, but
 * its Success only defers to the base state's handling.
 */
using Dratara.Application.Process.Core;
using Dratara.Racs.Application.Process.Common;

namespace Dratara.Racs.Application.Process
{
    public class FullApplicationOperatorLoginState : VisoApplicationOperatorLoginState
    {
        private readonly IFullApplicationControllerActions _actions;

        public FullApplicationOperatorLoginState(IApplicationControllerFSM controllerFSM, IFullApplicationControllerActions actions) : base(controllerFSM, actions)
        {
            _actions = actions;
        }

        public override void Success()
        {
            base.Success();
        }
    }
}
