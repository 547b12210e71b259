using System;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The edit dialog of a RacsNet device of a virtual controller: its name, IP address and port (the device's external
    /// and internal address), communication password and timeout.
    /// </summary>
    [ViewPresenter]
    public class RacsNetDeviceEditViewPresenter : DeviceEditViewPresenter, IRacsNetDeviceEditViewPresenter, IRacsNetDeviceEditViewEvents
    {
        public RacsNetDeviceEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Device;

        public override Type ViewType => typeof(IRacsNetDeviceEditView);

        protected override void ReadControls(Device device)
        {
            base.ReadControls(device);
            var view = (IRacsNetDeviceEditView)DialogView;
            device.DisplayName = view.DeviceName;
            device.ExternalAddress = view.IpAddress;
            device.InternalAddress = view.IpPort;
            device.CommunicationKey = view.CommunicationPassword;
            device.CommunicationTimeout = view.CommunicationTimeout;
        }
    }
}
