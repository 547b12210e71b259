/*
 * Shows a controller's device read-only. GetEntity fetches it by id from the device service, and
 * FillControls passes it to the details view unchanged.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The details of a controller's device.</summary>
    [ViewPresenter]
    public class DeviceDetailsViewPresenter : EntityDetailsViewPresenter<IDeviceDetailsView, Device>, IDeviceDetailsViewEvents
    {
        public DeviceDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The device object code, shared with the device edit presenter.
        /// </summary>
        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Device;

        protected override Device GetEntity(int id)
        {
            // Returns whatever the device service gives for the id.
            return GetProxyService<IDeviceService>().GetById(id);
        }

        protected override void FillControls(Device device)
        {
            DetailsView.FillControls(device);
        }
    }
}
