/*
 * Reuses the generic device details presenter, changing only the system object code and adding the
 * RacsNet details events interface.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The details of a RacsNet device of a virtual controller.</summary>
    [ViewPresenter]
    public class RacsNetDeviceDetailsViewPresenter : DeviceDetailsViewPresenter, IRacsNetDeviceDetailsViewEvents
    {
        public RacsNetDeviceDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Uses the device code, as the other device presenters here do.
        /// </summary>
        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Device;
    }
}
