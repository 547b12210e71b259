/*
 * Runs the edit dialog of one power supply. The base class loads it through GetEntity,
 * FillControls fills the device-object choices and the values, ReadControls copies the dialog
 * back, and UpdateEntity sends the original and the modified version to the server.
 * OnDeviceObjectChanged keeps the device-object panel in step with the selection, both after
 * filling and as a view event.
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
    /// <summary>The edit dialog of a controller's power supply: its name, description and device object.</summary>
    [ViewPresenter]
    public class PowerSupplyEditViewPresenter : EntityEditViewPresenter<IPowerSupplyEditView, PowerSupply>, IPowerSupplyEditViewPresenter,
        IPowerSupplyEditViewEvents
    {
        public PowerSupplyEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PowerSupply;

        /// <summary>
        /// Each read builds a new ControllerObjectLists over the current server proxy; nothing is
        /// kept between calls.
        /// </summary>
        private ControllerObjectLists Lists
        {
            get { return new ControllerObjectLists(Services.GetService<IServerProxy>()); }
        }

        protected override PowerSupply GetEntity(int id)
        {
            return GetProxyService<IPowerSupplyProxyService>().GetById(id);
        }

        protected override void FillControls(PowerSupply powerSupply)
        {
            // The power supply's current device object ID is passed with its controller and the
            // kind PowerSupply, so the list can offer it besides the free ones.
            DialogView.FillControls(powerSupply,
                Lists.GetAvailableDeviceObjects(powerSupply.AccessControllerID, DeviceObjectKind.PowerSupply, powerSupply.DeviceObjectID));
            // Run after filling so that the panel matches the device object just selected.
            OnDeviceObjectChanged();
        }

        protected override void ReadControls(PowerSupply powerSupply)
        {
            // Only name, description and device object are copied; the controller and other fields
            // keep their loaded values.
            powerSupply.Name = DialogView.PowerSupplyName;
            powerSupply.Description = DialogView.Description;
            powerSupply.DeviceObjectID = DialogView.DeviceObjectID;
        }

        protected override void UpdateEntity(PowerSupply original, PowerSupply modified, bool clientWins)
        {
            // Both versions go to the server for the concurrency check, and clientWins is
            // forwarded unchanged.
            GetProxyService<IPowerSupplyProxyService>().Update(original, modified, clientWins);
        }

        public void OnTestCommand()
        {
        }

        public void OnDeviceObjectChanged()
        {
            // A null lookup result clears the panel; unlike the add dialog, the name is never
            // changed here.
            var deviceObject = Lists.GetDeviceObject(DialogView.DeviceObjectID);
            if (deviceObject == null)
            {
                DialogView.ClearDeviceObjectInformation();
            }
            else
            {
                DialogView.FillDeviceObjectInformation(deviceObject);
            }
        }
    }
}
