/*
 * The three add-view overrides seed the form with a device already tied to OwnerId, build a new
 * Device from what was entered, and store it through the device data service.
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
    /// Adds a RACS device to the virtual controller AddViewParameters.Id: its name, MAC address (the device's external
    /// address) and description.
    /// </summary>
    [ViewPresenter]
    public class RacsDeviceAddViewPresenter : EntityAddViewPresenter<IRacsDeviceAddView, Device>, IRacsDeviceAddViewPresenter, IRacsDeviceAddViewEvents
    {
        public RacsDeviceAddViewPresenter(IServiceProvider services, string viewRunParameters)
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
            // Name and DisplayName both take the entered name. The owner comes from OwnerId again,
            // not from the form.
            return new Device
            {
                Name = view.DeviceName,
                DisplayName = view.DeviceName,
                ExternalAddress = view.MacAddress,
                Description = view.Description,
                VirtualControllerID = OwnerId
            };
        }

        /// <summary>
        /// The int that Insert returns is passed back unchanged.
        /// </summary>
        protected override int InsertEntity(Device device) => Services.Data<IDeviceService>().Insert(device);

        /// <summary>No service searches the network for RACS devices here.</summary>
        public void OnDiscoverDevices()
        {
        }
    }
}
