/*
 * FillDefaults seeds the form with a device tied to OwnerId, ReadEntity builds the new Device from
 * the entered fields, and InsertEntity stores it through the device data service.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Adds a RacsNet device to the virtual controller AddViewParameters.Id: its name, IP address and port (the device's
    /// external and internal address), communication password and timeout.
    /// </summary>
    [ViewPresenter]
    public class RacsNetDeviceAddViewPresenter : EntityAddViewPresenter<IRacsNetDeviceAddView, Device>, IRacsNetDeviceAddViewPresenter,
        IRacsNetDeviceAddViewEvents
    {
        public RacsNetDeviceAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Device;

        protected override void FillDefaults()
        {
            // Only the owner is set on the seed device.
            DialogView.SetDefaultValues(new Device { VirtualControllerID = OwnerId });
        }

        protected override Device ReadEntity()
        {
            var view = DialogView;
            // The entered port is stored as the internal address and the IP address as the
            // external one. Name and DisplayName both take the entered name.
            return new Device
            {
                Name = view.DeviceName,
                DisplayName = view.DeviceName,
                ExternalAddress = view.IpAddress,
                InternalAddress = view.IpPort,
                CommunicationKey = view.CommunicationPassword,
                CommunicationTimeout = view.CommunicationTimeout,
                VirtualControllerID = OwnerId
            };
        }

        /// <summary>
        /// The int that Insert returns is passed back unchanged.
        /// </summary>
        protected override int InsertEntity(Device device) => Services.Data<IDeviceService>().Insert(device);
    }
}
