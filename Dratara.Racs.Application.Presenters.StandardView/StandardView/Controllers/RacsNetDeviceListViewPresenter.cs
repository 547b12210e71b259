using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The list of the devices of virtual controllers (RACS and RacsNet devices): those of the virtual controller
    /// MasterDetailsViewParameters.Id when the view runs for a controller's devices ("{id}_Devices"), else the one device
    /// of that ID, else all of them.
    /// </summary>
    [ViewPresenter]
    public class RacsNetDeviceListViewPresenter : DeviceListViewPresenter, IRacsNetDeviceListViewEvents
    {
        public RacsNetDeviceListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            BindCommand(1065, OnInitializeDeviceCommand, RowCommandState);
        }

        private IDeviceService Devices => GetProxyService<IDeviceService>();

        protected override IEnumerable<Device> GetEntities()
        {
            var virtualControllerId = InputListViewPresenter.GetAccessControllerId(MasterDetailsViewParameters, ViewRunParameters, "_Devices");
            if (virtualControllerId.HasValue)
            {
                return Devices.GetByVirtualControllerId(virtualControllerId.Value);
            }
            if (MasterDetailsViewParameters != null && MasterDetailsViewParameters.Id != 0)
            {
                var device = Devices.GetById(MasterDetailsViewParameters.Id);
                return device == null ? new Device[0] : new[] { device };
            }
            return Devices.GetAllListItems().Where(d => d.VirtualControllerID != null);
        }

        /// <summary>No view of the RacsNet device initialization stands in the program.</summary>
        public void OnInitializeDeviceCommand()
        {
        }
    }
}
