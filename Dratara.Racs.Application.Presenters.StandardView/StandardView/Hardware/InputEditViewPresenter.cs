/*
 * Runs the edit dialog of an input. The base class loads the input by ID. FillControls fills the
 * lookups for the input's controller and then the input itself. ReadControls copies the controls
 * back through ReadInput, which the add dialog also uses. Saving goes to UpdateInput with the
 * original and modified inputs, and a concurrency conflict opens
 * InputOptimisticConcurrencyViewPresenter. After an overwrite the dialog closes.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The edit dialog of a controller's input: its device object (one of the controller's free
    /// inputs), schedule, access point, function limit, keypad shortcut and the events it registers.
    /// </summary>
    [ViewPresenter]
    public class InputEditViewPresenter : EntityEditViewPresenter<IInputEditView, Input>, IInputEditViewPresenter, IInputEditViewEvents
    {
        public InputEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Input;

        /// <summary>
        /// Each get builds a new instance.
        /// </summary>
        private ControllerObjectLists Lists
        {
            get { return new ControllerObjectLists(Services.GetService<IServerProxy>()); }
        }

        protected override Input GetEntity(int id)
        {
            return GetProxyService<IAccessControllerProxyService>().GetInputById(id);
        }

        protected override void FillControls(Input input)
        {
            var lists = Lists;
            // A null keypad shortcut is set to 0 before the view sees it, since ReadInput takes
            // the shortcut as a non-null short.
            input.KeypadShortcut = input.KeypadShortcut ?? 0;
            DialogView.FillSchedules(lists.GetSchedules());
            // Access points and device objects come from the input's own controller.
            DialogView.FillPoints(lists.GetAccessPoints(input.AccessControllerID));
            DialogView.FillKeypadShortcutValues(AccessDoorLookups.KeypadShortcutValues);
            var events = lists.GetEvents();
            DialogView.FillSwitchedOnEvents(events);
            DialogView.FillSwitchedOffEvents(events);
            // The input's current device object ID is passed where the add dialog passes null, so
            // the list is built around this input's current choice.
            DialogView.FillControls(input, lists.GetAvailableDeviceObjects(input.AccessControllerID, DeviceObjectKind.In, input.DeviceObjectID));
            // Called once after filling so that the information panel matches the preselected
            // device object.
            OnDeviceObjectChanged();
        }

        protected override void ReadControls(Input input)
        {
            ReadInput(DialogView.InputName, DialogView.DeviceObjectID, DialogView.ScheduleID, DialogView.BelongsToID, DialogView.Multifunction,
                DialogView.FunctionLimit, DialogView.LcdMessage, DialogView.KeypadShortcut, DialogView.Description,
                DialogView.RegisterEventOnSwitchedOn, DialogView.SwitchedOnEventCode, DialogView.RegisterEventOnSwitchedOff,
                DialogView.SwitchedOffEventCode, input);
        }

        /// <summary>Copies the values of an input dialog (add or edit) into the input.</summary>
        internal static void ReadInput(string name, int? deviceObjectId, int? scheduleId, int? belongsToId, bool multifunction, int functionLimit,
            string lcdMessage, short keypadShortcut, string description, bool registerOn, int? switchedOnEventCode, bool registerOff,
            int? switchedOffEventCode, Input input)
        {
            // Only the dialog's fields are set. ID and AccessControllerID are left as they were,
            // so an edit keeps the loaded input's values and the add dialog sets the controller
            // itself.
            input.Name = name;
            input.DeviceObjectID = deviceObjectId;
            input.ActivityScheduleID = scheduleId;
            input.BelongsToID = belongsToId;
            input.IsMultifunction = multifunction;
            input.FunctionLimit = functionLimit;
            input.LcdMessage = lcdMessage;
            input.KeypadShortcut = keypadShortcut;
            input.Description = description;
            input.RegisterEventOnSwitchedOn = registerOn;
            // A missing event code is stored as 0 whatever registerOn says; for example, a null
            // switchedOnEventCode gives SwitchedOnEventCode 0.
            input.SwitchedOnEventCode = switchedOnEventCode ?? 0;
            input.RegisterEventOnSwitchedOff = registerOff;
            input.SwitchedOffEventCode = switchedOffEventCode ?? 0;
        }

        /// <summary>
        /// clientWins is passed straight through to the proxy service.
        /// </summary>
        protected override void UpdateEntity(Input original, Input modified, bool clientWins)
        {
            GetProxyService<IAccessControllerProxyService>().UpdateInput(original, modified, clientWins);
        }

        protected override bool CloseAfterOverwrite
        {
            get { return true; }
        }

        protected override IDialogPresenter CreateOptimisticConcurrencyViewPresenter()
        {
            // The concurrency dialog gets the same run parameters as this dialog.
            return new InputOptimisticConcurrencyViewPresenter(Services, ViewRunParameters);
        }

        public void OnTestCommand()
        {
        }

        /// <summary>Shows what the chosen device object is and where it stands.</summary>
        public void OnDeviceObjectChanged()
        {
            // Unlike the add dialog, this never changes the input's name.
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
