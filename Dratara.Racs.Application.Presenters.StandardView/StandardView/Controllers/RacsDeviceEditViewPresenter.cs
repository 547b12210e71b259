using System;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The edit dialog of a RACS device of a virtual controller: its name, MAC address (the device's external address) and description.</summary>
    [ViewPresenter]
    public class RacsDeviceEditViewPresenter : DeviceEditViewPresenter, IRacsDeviceEditViewPresenter, IRacsDeviceEditViewEvents
    {
        public RacsDeviceEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Device;

        public override Type ViewType => typeof(IRacsDeviceEditView);
    }
}
