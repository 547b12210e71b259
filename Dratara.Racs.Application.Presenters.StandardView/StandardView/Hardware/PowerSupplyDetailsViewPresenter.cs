/*
 * Shows one power supply in a read-only details pane. The base class loads it by ID through
 * GetEntity. FillControls shows its fields, then fills or clears the device-object panel depending
 * on whether its device object is found.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The details of a power supply, with what its device object is.</summary>
    [ViewPresenter]
    public class PowerSupplyDetailsViewPresenter : EntityDetailsViewPresenter<IPowerSupplyDetailsView, PowerSupply>, IPowerSupplyDetailsViewEvents
    {
        public PowerSupplyDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PowerSupply;

        protected override PowerSupply GetEntity(int id)
        {
            return GetProxyService<IPowerSupplyProxyService>().GetById(id);
        }

        protected override void FillControls(PowerSupply powerSupply)
        {
            DetailsView.FillControls(powerSupply);
            // A new ControllerObjectLists is built over the current server proxy on each fill.
            // When no device object is found, the panel is cleared so that a previously shown one
            // does not remain.
            var deviceObject = new ControllerObjectLists(Services.GetService<IServerProxy>()).GetDeviceObject(powerSupply.DeviceObjectID);
            if (deviceObject == null)
            {
                DetailsView.ClearDeviceObjectInformation();
            }
            else
            {
                DetailsView.FillDeviceObjectInformation(deviceObject);
            }
        }
    }
}
