using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The edit dialog of a controller's device (a module found on its bus): its name, and its MAC address and description where the view shows them.</summary>
    [ViewPresenter]
    public class DeviceEditViewPresenter : EntityEditViewPresenter<IDeviceEditView, Device>, IDeviceEditViewEvents
    {
        public DeviceEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Device;

        protected override Device GetEntity(int id)
        {
            return GetProxyService<IDeviceService>().GetById(id);
        }

        protected override void FillControls(Device device)
        {
            DialogView.FillControls(device);
        }

        protected override void ReadControls(Device device)
        {
            // the list and the tree name a device by its display name; the view the program loads shows its MAC address and description too
            device.Name = device.DisplayName = DialogView.DeviceName;
            var racsView = DialogView as IRacsDeviceEditView;
            if (racsView != null)
            {
                device.ExternalAddress = racsView.MacAddress;
                device.Description = racsView.Description;
            }
        }

        protected override void UpdateEntity(Device original, Device modified, bool clientWins)
        {
            GetProxyService<IDeviceService>().Update(original, modified, clientWins);
        }

        public void OnTestCommand()
        {
        }
    }
}
