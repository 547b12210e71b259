using Dratara.Application.Process.Core;
using Dratara.Racs.Application.Process.Common;

namespace Dratara.Racs.Application.Process.ProcessController.States
{
    /// <summary>
    ///     Represents the state in which the current operator has been 
    ///     successfully logged in and should be redirectred to the main part 
    ///     of the full application.
    /// </summary>
    public class FullApplicationOperatorLoginState : VisoApplicationOperatorLoginState
    {
        /// <summary>
        /// Kept separately because the base class receives these actions only through the narrower
        /// base interface.
        /// </summary>
        private readonly IFullApplicationControllerActions _actions;

        public FullApplicationOperatorLoginState(
            IApplicationControllerFSM controllerFSM,
            IFullApplicationControllerActions actions)
            : base(controllerFSM, actions)
        {
            _actions = actions;
        }

        public override void Success()
        {
            // The base login success handling runs first, so the console has moved on to the main
            // part before any service availability observer is started.
            base.Success();
            _actions.StartCommunicationServiceAvailabilityObserver();
            _actions.StartVirtualControllerServiceAvailabilityObserver();

            // The licensing observer is optional; the actions decide whether licensing status is
            // watched at all.
            if (_actions.LicensingServiceStatusShouldBeObserved())
            {
                _actions.StartLicensingServiceAvailabilityObserver();
            }
        }
    }
}
