/*
 * Adds a function key to an access controller. FillView fills the dialog's lists, including the
 * controller's keypad device objects, and sets the function limit to 1 by default. Validate and
 * AddDataToDatasource rebuild the key from the dialog through
 * FunctionKeyEditViewPresenter.ReadFunctionKey, so the add and edit dialogs map their fields the
 * same way. Picking a device object shows its information and, while the name is empty, copies the
 * device object's display name into the name.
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
    /// The add dialog of a function key of the controller AddViewParameters.Id. Choosing a device object
    /// names the function key after it while the operator gave it no name.
    /// </summary>
    [ViewPresenter]
    public class FunctionKeyAddViewPresenter : AddViewPresenter<IFunctionKeyAddView>, IFunctionKeyAddViewPresenter, IFunctionKeyAddViewEvents
    {
        public FunctionKeyAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.FunctionKey;

        private int AccessControllerId
        {
            // This is 0 when no add parameters were given.
            get { return AddViewParameters?.Id ?? 0; }
        }

        private ControllerObjectLists Lists
        {
            // A new ControllerObjectLists is made on each access.
            get { return new ControllerObjectLists(Services.GetService<IServerProxy>()); }
        }

        protected override bool FillView()
        {
            try
            {
                // Kept in a local so the fills below share one instance.
                var lists = Lists;
                DialogView.FillFunctionKeyCodes();
                // The press types come from a static method that needs no instance.
                DialogView.FillPressTypes(ControllerObjectLists.GetPressTypes());
                DialogView.FillSchedules(lists.GetSchedules());
                DialogView.FillPoints(lists.GetAccessPoints(AccessControllerId));
                DialogView.FillUsedEventsCodes(lists.GetEvents());
                // Null is passed as the current device object because a new key holds none; the
                // edit dialog passes the key's own device object ID instead.
                DialogView.FillControls(lists.GetAvailableDeviceObjects(AccessControllerId, DeviceObjectKind.PinPad, null));
                // Only the function limit is preset.
                DialogView.SetDefaultValues(new FunctionKey { FunctionLimit = 1 });
                return true;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return false;
            }
        }

        private FunctionKey GetFunctionKey()
        {
            // The controller is set here because ReadFunctionKey leaves AccessControllerID
            // untouched.
            var functionKey = new FunctionKey { AccessControllerID = AccessControllerId };
            FunctionKeyEditViewPresenter.ReadFunctionKey(DialogView.FunctionKeyName, DialogView.DeviceObjectID, DialogView.ScheduleID,
                DialogView.BelongsToID, DialogView.PressType, DialogView.Multifunction, DialogView.FunctionLimit, DialogView.Description,
                DialogView.KeyCode, DialogView.RegisterEventOnUsed, DialogView.UsedEventCode, functionKey);
            return functionKey;
        }

        protected override ValidationResult Validate()
        {
            return GetFunctionKey().GetValidationResult();
        }

        protected override AddViewDialogResult AddDataToDatasource(out int addedRowId)
        {
            addedRowId = 0;
            try
            {
                // Any exception, whether from building the key or from inserting it, is kept in
                // LastException, and addedRowId then stays 0.
                addedRowId = Services.GetService<IServerProxy>().GetService<IAccessControllerProxyService>().InsertFunctionKey(AccessControllerId, GetFunctionKey());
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

        public void OnKeyCodeChanged()
        {
        }

        public void OnPressTypeChanged()
        {
        }

        public void OnDeviceObjectChanged()
        {
            var deviceObject = Lists.GetDeviceObject(DialogView.DeviceObjectID);
            // No choice, or an ID that is not found, clears the information and leaves the name as
            // it is.
            if (deviceObject == null)
            {
                DialogView.ClearDeviceObjectInformation();
                return;
            }
            DialogView.FillDeviceObjectInformation(deviceObject);
            // A typed name is never replaced. Only a null or empty name is filled, and a name of
            // only whitespace counts as typed.
            if (string.IsNullOrEmpty(DialogView.FunctionKeyName))
            {
                DialogView.SetName(deviceObject.DisplayName);
            }
        }
    }
}
