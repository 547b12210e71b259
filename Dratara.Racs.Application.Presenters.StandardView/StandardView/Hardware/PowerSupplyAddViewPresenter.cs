/*
 * Runs the dialog that adds a power supply to a controller. FillView fills the dialog with a blank
 * power supply bound to the controller and with the free power-supply device objects. Validate and
 * AddDataToDatasource each build the entity fresh from the dialog with GetPowerSupply, so what is
 * checked is what gets inserted. Exceptions while filling or inserting are kept in LastException
 * and reported as false or Error instead of being thrown.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The add dialog of a power supply of the controller AddViewParameters.Id. Choosing a device
    /// object names the power supply after it while the operator gave it no name.
    /// </summary>
    [ViewPresenter]
    public class PowerSupplyAddViewPresenter : AddViewPresenter<IPowerSupplyAddView>, IPowerSupplyAddViewPresenter, IPowerSupplyAddViewEvents
    {
        public PowerSupplyAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PowerSupply;

        /// <summary>
        /// Null when the dialog has no AddViewParameters, and the power supply is then built with
        /// no controller.
        /// </summary>
        private int? AccessControllerId
        {
            get { return AddViewParameters?.Id; }
        }

        private ControllerObjectLists Lists
        {
            get { return new ControllerObjectLists(Services.GetService<IServerProxy>()); }
        }

        protected override bool FillView()
        {
            try
            {
                var powerSupply = new PowerSupply { AccessControllerID = AccessControllerId };
                // null is passed as the current device object, since a new power supply has none
                // yet.
                DialogView.FillControls(powerSupply, Lists.GetAvailableDeviceObjects(AccessControllerId, DeviceObjectKind.PowerSupply, null));
                DialogView.SetDefaultValues(powerSupply);
                return true;
            }
            catch (Exception exception)
            {
                // The exception is kept for the base class, and false reports that the view could
                // not be filled.
                LastException = exception;
                return false;
            }
        }

        private PowerSupply GetPowerSupply()
        {
            return new PowerSupply
            {
                AccessControllerID = AccessControllerId,
                Name = DialogView.PowerSupplyName,
                Description = DialogView.Description,
                DeviceObjectID = DialogView.DeviceObjectID
            };
        }

        protected override ValidationResult Validate()
        {
            return GetPowerSupply().GetValidationResult();
        }

        protected override AddViewDialogResult AddDataToDatasource(out int addedRowId)
        {
            // Assigned before the try so that the out parameter has a value when Insert throws.
            addedRowId = 0;
            try
            {
                // Insert returns the new row's ID, which becomes addedRowId.
                addedRowId = Services.GetService<IServerProxy>().GetService<IPowerSupplyProxyService>().Insert(GetPowerSupply());
                return AddViewDialogResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return AddViewDialogResult.Error;
            }
        }

        public void OnTestCommand()
        {
        }

        public void OnDeviceObjectChanged()
        {
            // A null result clears the panel and returns early, so the name is left as it is.
            var deviceObject = Lists.GetDeviceObject(DialogView.DeviceObjectID);
            if (deviceObject == null)
            {
                DialogView.ClearDeviceObjectInformation();
                return;
            }
            DialogView.FillDeviceObjectInformation(deviceObject);
            // The name is set only while it is empty, so a name the operator typed is kept. For
            // example, with an empty name, choosing a device object displayed as X sets the name
            // to X; choosing another one afterwards keeps X, because the name is no longer empty.
            if (string.IsNullOrEmpty(DialogView.PowerSupplyName))
            {
                DialogView.SetName(deviceObject.DisplayName);
            }
        }
    }
}
