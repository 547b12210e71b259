/*
 * Shows the battery state of one power supply without storing anything. OnLoaded goes from the
 * power supply to its device object, from that to its device, and reads the device's state through
 * DeviceStates with the session token. A reported error is shown and stops the fill; any exception
 * is kept in LastException and shown as a generic data error. The close, assign, OK and cancel
 * commands all end the dialog with a null result.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Shows the battery state of the power supply AssignViewParameters.Id as its device reports it
    /// to the controller; Close ends the dialog, nothing is stored.
    /// </summary>
    [ViewPresenter]
    public class PowerSupplyBatteryStateViewPresenter : BaseViewPresenter<IPowerSupplyBatteryStateView>, IPowerSupplyBatteryStateViewPresenter,
        IPowerSupplyBatteryStateViewEvents
    {
        public PowerSupplyBatteryStateViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PowerSupply;

        /// <summary>
        /// View cast to the view interface; null if the view is of another type.
        /// </summary>
        private IPowerSupplyBatteryStateView StateView
        {
            get { return View as IPowerSupplyBatteryStateView; }
        }

        public override void OnLoaded()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            try
            {
                // Without AssignViewParameters, the ID looked up is 0.
                var powerSupply = serverProxy.GetService<IPowerSupplyProxyService>().GetById((ViewParameters as AssignViewParameters)?.Id ?? 0);
                StateView.FillControlPowerSupplyName(powerSupply.Name);
                var devices = serverProxy.GetService<IDeviceService>();
                // A missing device object ID is looked up as 0. The device object is used only for
                // its DeviceID.
                var device = devices.GetById(devices.GetDeviceObjectById(powerSupply.DeviceObjectID.GetValueOrDefault()).DeviceID);
                // Read reports problems through error instead of throwing, and a non-null error
                // leaves the voltage unfilled.
                var state = DeviceStates.Read(serverProxy, CurrentSessionToken, device, out string error);
                if (error != null)
                {
                    ViewLoader.ShowError(error, StandardMessageBoxTitles.Error);
                    return;
                }
                StateView.FillControlVoltage(state);
            }
            catch (Exception exception)
            {
                LastException = exception;
                // The operator sees the standard data error text; the exception itself stays in
                // LastException.
                ViewLoader.ShowError(StandardErrorMessages.GettingDataErrorText, StandardMessageBoxTitles.Error);
            }
        }

        public void OnCloseCommand()
        {
            // A null result: this dialog has nothing to return.
            CloseDialog(null);
        }

        public void OnAssignCommand()
        {
            // Assign, OK and Cancel simply close, since nothing here is edited.
            OnCloseCommand();
        }

        public void OnOkCommand()
        {
            OnCloseCommand();
        }

        public void OnCancelCommand()
        {
            OnCloseCommand();
        }

        public void OnSelectAllCommand()
        {
        }

        public void OnDeselectAllCommand()
        {
        }

        public void OnSelectedRowChanged()
        {
        }
    }
}
