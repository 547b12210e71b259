/*
 * Edits a controller's function key and holds ReadFunctionKey, the mapping from dialog values to a
 * FunctionKey that the add dialog also uses. FillControls fills the code, press type, schedule,
 * access point, event and keypad lists before the key's own values. It then runs
 * OnDeviceObjectChanged so the device object panel matches the loaded key. ReadControls writes the
 * dialog back into the loaded key and leaves its AccessControllerID as loaded.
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
    /// <summary>
    /// The edit dialog of a controller's function key: its device object (one of the controller's free
    /// keypads), key code, press type, schedule, access point, function limit and the event it registers.
    /// </summary>
    [ViewPresenter]
    public class FunctionKeyEditViewPresenter : EntityEditViewPresenter<IFunctionKeyEditView, FunctionKey>, IFunctionKeyEditViewPresenter, IFunctionKeyEditViewEvents
    {
        public FunctionKeyEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.FunctionKey;

        private ControllerObjectLists Lists
        {
            // A new ControllerObjectLists is made on each access, and FillControls keeps one in a
            // local.
            get { return new ControllerObjectLists(Services.GetService<IServerProxy>()); }
        }

        protected override FunctionKey GetEntity(int id)
        {
            return GetProxyService<IAccessControllerProxyService>().GetFunctionKeyById(id);
        }

        protected override void FillControls(FunctionKey functionKey)
        {
            var lists = Lists;
            DialogView.FillFunctionKeyCodes();
            DialogView.FillPressTypes(ControllerObjectLists.GetPressTypes());
            DialogView.FillSchedules(lists.GetSchedules());
            // The access points and device objects are those of the key's own controller.
            DialogView.FillPoints(lists.GetAccessPoints(functionKey.AccessControllerID));
            DialogView.FillUsedEventsCodes(lists.GetEvents());
            // The key's current device object ID is passed along with the keypad kind, where the
            // add dialog passes null.
            DialogView.FillControls(functionKey,
                lists.GetAvailableDeviceObjects(functionKey.AccessControllerID, DeviceObjectKind.PinPad, functionKey.DeviceObjectID));
            // Called directly so the panel is filled when the dialog opens, not only when the
            // operator changes the choice.
            OnDeviceObjectChanged();
        }

        protected override void ReadControls(FunctionKey functionKey)
        {
            // Uses the same mapping as the add dialog, writing into the loaded key.
            ReadFunctionKey(DialogView.FunctionKeyName, DialogView.DeviceObjectID, DialogView.ScheduleID, DialogView.BelongsToID,
                DialogView.PressType, DialogView.Multifunction, DialogView.FunctionLimit, DialogView.Description, DialogView.KeyCode,
                DialogView.RegisterEventOnUsed, DialogView.UsedEventCode, functionKey);
        }

        /// <summary>Copies the values of a function key dialog (add or edit) into the function key.</summary>
        internal static void ReadFunctionKey(string name, int? deviceObjectId, int? scheduleId, int? belongsToId, int pressType, bool multifunction,
            int functionLimit, string description, int keyCode, bool registerEventOnUsed, int? usedEventCode, FunctionKey functionKey)
        {
            functionKey.Name = name;
            functionKey.DeviceObjectID = deviceObjectId;
            functionKey.ActivityScheduleID = scheduleId;
            // A null access point is stored as 0. For example, belongsToId null and usedEventCode
            // 7 give BelongsToID 0 and UsedEventCode 7.
            functionKey.BelongsToID = belongsToId ?? 0;
            functionKey.PressType = pressType;
            functionKey.IsMultifunction = multifunction;
            functionKey.FunctionLimit = functionLimit;
            functionKey.Description = description;
            functionKey.KeyCode = keyCode;
            functionKey.RegisterEventOnUsed = registerEventOnUsed;
            // A null event code is stored as 0, while a null schedule or device object stays null.
            functionKey.UsedEventCode = usedEventCode ?? 0;
        }

        protected override void UpdateEntity(FunctionKey original, FunctionKey modified, bool clientWins)
        {
            // The proxy gets both versions and clientWins as given.
            GetProxyService<IAccessControllerProxyService>().UpdateFunctionKey(original, modified, clientWins);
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

        /// <summary>Shows what the chosen device object is and where it stands.</summary>
        public void OnDeviceObjectChanged()
        {
            // A null ID, or one that is not found, clears the panel, and unlike the add dialog
            // this method never touches the name.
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
