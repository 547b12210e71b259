/*
 * Runs the dialog that adds an input to the controller given by AddViewParameters.Id. FillView
 * loads the lookups and the controller's free input device objects. GetInput rebuilds an Input
 * from the controls each time it is called, and both Validate and AddDataToDatasource use it, so
 * the validated input and the inserted input are read separately. Failures while filling or
 * inserting are kept in LastException and reported through the return value.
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
    /// The add dialog of an input of the controller AddViewParameters.Id. Choosing a device object
    /// names the input after it while the operator gave it no name.
    /// </summary>
    [ViewPresenter]
    public class InputAddViewPresenter : AddViewPresenter<IInputAddView>, IInputAddViewPresenter, IInputAddViewEvents
    {
        public InputAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Input;

        /// <summary>
        /// Is 0 when there are no AddViewParameters. The list presenters pass Id 0 when they are
        /// not scoped to a controller.
        /// </summary>
        private int AccessControllerId
        {
            get { return AddViewParameters?.Id ?? 0; }
        }

        /// <summary>
        /// Each get builds a new ControllerObjectLists over the server proxy.
        /// </summary>
        private ControllerObjectLists Lists
        {
            get { return new ControllerObjectLists(Services.GetService<IServerProxy>()); }
        }

        protected override bool FillView()
        {
            try
            {
                // Kept in a local so that one instance serves every lookup of this fill.
                var lists = Lists;
                DialogView.FillSchedules(lists.GetSchedules());
                DialogView.FillPoints(lists.GetAccessPoints(AccessControllerId));
                DialogView.FillKeypadShortcutValues(AccessDoorLookups.KeypadShortcutValues);
                // The event list is fetched once and used for both the switched-on and the
                // switched-off choices.
                var events = lists.GetEvents();
                DialogView.FillSwitchedOnEvents(events);
                DialogView.FillSwitchedOffEvents(events);
                // A new input has no current device object, so null is passed here where the edit
                // dialog passes the input's own.
                DialogView.FillControls(lists.GetAvailableDeviceObjects(AccessControllerId, DeviceObjectKind.In, null));
                // Defaults are keypad shortcut 0 and function limit 1.
                DialogView.SetDefaultValues(new Input { KeypadShortcut = 0, FunctionLimit = 1 });
                return true;
            }
            catch (Exception exception)
            {
                // Returning false reports the failure, and the exception stays in LastException
                // for the base class.
                LastException = exception;
                return false;
            }
        }

        private Input GetInput()
        {
            // Only the controller ID comes from the presenter. Every other field is copied by the
            // shared ReadInput, so the add and edit dialogs map their controls alike.
            var input = new Input { AccessControllerID = AccessControllerId };
            InputEditViewPresenter.ReadInput(DialogView.InputName, DialogView.DeviceObjectID, DialogView.ScheduleID, DialogView.BelongsToID,
                DialogView.Multifunction, DialogView.FunctionLimit, DialogView.LcdMessage, DialogView.KeypadShortcut, DialogView.Description,
                DialogView.RegisterEventOnSwitchedOn, DialogView.SwitchedOnEventCode, DialogView.RegisterEventOnSwitchedOff,
                DialogView.SwitchedOffEventCode, input);
            return input;
        }

        protected override ValidationResult Validate()
        {
            return GetInput().GetValidationResult();
        }

        protected override AddViewDialogResult AddDataToDatasource(out int addedRowId)
        {
            // The out value is set before the try so that the error path returns 0.
            addedRowId = 0;
            try
            {
                // The row ID that InsertInput returns becomes the added row ID.
                addedRowId = Services.GetService<IServerProxy>().GetService<IAccessControllerProxyService>().InsertInput(AccessControllerId, GetInput());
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
            var deviceObject = Lists.GetDeviceObject(DialogView.DeviceObjectID);
            // When no device object is chosen or none is found, the information panel is cleared
            // and the name is left alone.
            if (deviceObject == null)
            {
                DialogView.ClearDeviceObjectInformation();
                return;
            }
            DialogView.FillDeviceObjectInformation(deviceObject);
            // The name follows the device object only while the name box is empty. For example,
            // choosing a device object shown as "In 3" fills an empty name but leaves a typed
            // "Door bell" as it is.
            if (string.IsNullOrEmpty(DialogView.InputName))
            {
                DialogView.SetName(deviceObject.DisplayName);
            }
        }
    }
}
