// The plainest working form of the edit dialog of a controller's function key, which no file holds: one labelled
// editor a row for each value its presenter reads, and the chosen device object's details. A key code that the
// list does not hold stays as it was shown.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>A function key's name, key code, device object, press type, schedule, access point, limit and event.</summary>
    public class FunctionKeyEditView : PlainFieldsEditView, IFunctionKeyEditView
    {
        private readonly TextBox name, description, deviceObjectInfo, comment, ipAddress, rsAddress, device, type;
        private readonly ComboBox keyCode, deviceObject, pressType, schedule, belongsTo, usedEvent;
        private readonly CheckBox multifunction, registerEventOnUsed;
        /// <summary>
        /// NumericUpDown caps Value at 100 by default, so Maximum is raised to int.MaxValue.
        /// Minimum stays at its default of 0, and DecimalPlaces at 0 keeps values whole.
        /// </summary>
        private readonly NumericUpDown functionLimit = new NumericUpDown { Maximum = int.MaxValue };

        public FunctionKeyEditView()
        {
            // Rows appear in call order, so the order of these statements is the order on screen.
            Height = 600;
            name = TextField("LabelName", "Name");
            keyCode = ChoiceField("LabelFunctionKeyCode", "Function key");
            deviceObject = ChoiceField("LabelDeviceObject", "Device object");
            // The null-conditional call lets selection changes happen before a handler is
            // attached. WinForms raises SelectedIndexChanged for selections made in code as well
            // as by the user, so the presenter may be notified during FillControls too.
            deviceObject.SelectedIndexChanged += (s, e) => EventsHandler?.OnDeviceObjectChanged();
            deviceObjectInfo = TextField("LabelDeviceObjectInfo", "Device object");
            comment = TextField("LabelComment", "Comment");
            ipAddress = TextField("LabelIPAddress", "IP address");
            rsAddress = TextField("LabelRSAddress", "RS address");
            device = TextField("LabelDevice", "Device");
            type = TextField("LabelType", "Type");
            // These six boxes only display the chosen device object's details. None of the getters
            // below reads them back.
            foreach (var box in new[] { deviceObjectInfo, comment, ipAddress, rsAddress, device, type }) box.ReadOnly = true;
            pressType = ChoiceField("LabelPressType", "Press type");
            schedule = ChoiceField("LabelActivityScheduel", "Activity schedule");
            belongsTo = ChoiceField("LabelBelongsTo", "Belongs to");
            multifunction = CheckField("LabelMultifunction", "Multifunction");
            // The limit editor was created by its field initializer, which runs before this
            // constructor, and is placed here as a plain labelled row.
            AddRow("LabelFunctionLimit", "Function limit", functionLimit);
            registerEventOnUsed = CheckField("LabelRegisterEventOnUsed", "Register event on use");
            usedEvent = ChoiceField("LabelUsedEventCode", "Event");
            description = TextField("LabelDescription", "Description");
        }

        public new IFunctionKeyEditViewEvents EventsHandler
        {
            get => base.EventsHandler as IFunctionKeyEditViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Only the device object choices are filled here. The key code, press type, schedule,
        /// access point and event lists must already be filled through their own Fill methods, or
        /// their selections have nothing to match.
        /// </summary>
        public void FillControls(FunctionKey functionKey, IList<DeviceObject> availableDeviceObjects)
        {
            // A device object with no DisplayName is listed under its ObjectName.
            Fill(deviceObject, availableDeviceObjects, o => o.ID, o => o.DisplayName ?? o.ObjectName);
            name.Text = functionKey.Name;
            Select(keyCode, functionKey.KeyCode);
            Select(deviceObject, functionKey.DeviceObjectID);
            Select(pressType, functionKey.PressType);
            Select(schedule, functionKey.ActivityScheduleID);
            Select(belongsTo, functionKey.BelongsToID);
            multifunction.Checked = functionKey.IsMultifunction;
            // Setting Value below Minimum (0) throws ArgumentOutOfRangeException, so a negative
            // stored limit is shown as 0; for example, -1 becomes 0.
            functionLimit.Value = Math.Max(0, functionKey.FunctionLimit);
            registerEventOnUsed.Checked = functionKey.RegisterEventOnUsed;
            Select(usedEvent, functionKey.UsedEventCode);
            description.Text = functionKey.Description;
        }

        public void FillFunctionKeyCodes()
        {
            // Every KeyCodes member becomes a choice, with its integer value as the ID and its
            // member name as the text.
            Fill(keyCode, Enum.GetValues(typeof(KeyCodes)).Cast<KeyCodes>(), k => (int)k, k => k.ToString());
        }

        /// <summary>
        /// Each item's Value must be an integer string. "2" gives ID 2, while a non-numeric Value
        /// makes int.Parse throw FormatException.
        /// </summary>
        public void FillPressTypes(IList<ListItem> pressTypes) => Fill(pressType, pressTypes, i => int.Parse(i.Value), i => i.Name);
        public void FillSchedules(IList<Schedule> schedules) => Fill(schedule, schedules);
        public void FillPoints(IList<AccessPoint> points) => Fill(belongsTo, points);
        /// <summary>
        /// The ID is the event's Code, not a separate key, so UsedEventCode returns a code. The
        /// text falls back to Name when CodeAndName is null.
        /// </summary>
        public void FillUsedEventsCodes(IList<Event> events) => Fill(usedEvent, events, e => e.Code, e => e.CodeAndName ?? e.Name);
        public void SetName(string text) => name.Text = text;

        public string FunctionKeyName => name.Text;
        public int? DeviceObjectID => SelectedID(deviceObject);
        public int? ScheduleID => SelectedID(schedule);
        public int? BelongsToID => SelectedID(belongsTo);
        /// <summary>
        /// Falls back to 0 when no press type is chosen.
        /// </summary>
        public int PressType => SelectedID(pressType) ?? 0;
        public bool Multifunction => multifunction.Checked;
        /// <summary>
        /// The cast cannot overflow, because Maximum is int.MaxValue and the value has no decimal
        /// places.
        /// </summary>
        public int FunctionLimit => (int)functionLimit.Value;
        public string Description => description.Text;
        /// <summary>
        /// The ?? chain tries the selected choice first, then an int stored in the combo box's Tag,
        /// then 0.
        /// </summary>
        public int KeyCode => SelectedID(keyCode) ?? keyCode.Tag as int? ?? 0;
        public bool RegisterEventOnUsed => registerEventOnUsed.Checked;
        public int? UsedEventCode => SelectedID(usedEvent);

        /// <summary>
        /// Empties exactly the six read-only boxes made in the constructor.
        /// </summary>
        public void ClearDeviceObjectInformation()
        {
            foreach (var box in new[] { deviceObjectInfo, comment, ipAddress, rsAddress, device, type }) box.Text = string.Empty;
        }

        public void FillDeviceObjectInformation(DeviceObject shown)
        {
            type.Text = shown.DisplayType;
            // Each field checks Device on its own. Without a device, even the description and
            // comment, which come from the object itself, show UnknownValueText; only the type is
            // always shown.
            deviceObjectInfo.Text = shown.Device != null ? shown.DisplayDescription : UnknownValueText;
            comment.Text = shown.Device != null ? shown.Comment : UnknownValueText;
            ipAddress.Text = shown.Device != null ? shown.Device.ExternalAddress : UnknownValueText;
            rsAddress.Text = shown.Device != null ? shown.Device.InternalAddress.ToString() : UnknownValueText;
            device.Text = shown.Device != null ? shown.Device.DisplayName : UnknownValueText;
        }

        public string LabelName { set => SetLabel("LabelName", value); }
        public string LabelDeviceObjectInfo { set => SetLabel("LabelDeviceObjectInfo", value); }
        public string LabelComment { set => SetLabel("LabelComment", value); }
        public string LabelIPAddress { set => SetLabel("LabelIPAddress", value); }
        public string LabelRSAddress { set => SetLabel("LabelRSAddress", value); }
        public string LabelDevice { set => SetLabel("LabelDevice", value); }
        public string LabelType { set => SetLabel("LabelType", value); }
        public string LabelDeviceObject { set => SetLabel("LabelDeviceObject", value); }
        public string LabelFunctionKeyCode { set => SetLabel("LabelFunctionKeyCode", value); }
        public string LabelActivityScheduel { set => SetLabel("LabelActivityScheduel", value); }
        public string LabelBelongsTo { set => SetLabel("LabelBelongsTo", value); }
        public string LabelMultifunction { set => SetLabel("LabelMultifunction", value); }
        public string LabelFunctionLimit { set => SetLabel("LabelFunctionLimit", value); }
        public string LabelDescription { set => SetLabel("LabelDescription", value); }
        public string LabelPressType { set => SetLabel("LabelPressType", value); }
        public string LabelRegisterEventOnUsed { set => SetLabel("LabelRegisterEventOnUsed", value); }
        public string LabelUsedEventCode { set => SetLabel("LabelUsedEventCode", value); }
        public string ComboBoxFunctionKeyCodeNullText { set { } }
        public string ComboBoxDeviceObjectNullText { set { } }
        public string ComboBoxBelongsToNullText { set { } }
        public string ActivityScheduleNullText { set { } }
        public string ComboBoxActivityScheduleColumnNameCaption { set { } }
        public string ComboBoxBelongsToColumnNameCaption { set { } }
        /// <summary>
        /// The only text property here with a getter, because FillDeviceObjectInformation reads it.
        /// The presenter should set it before that call.
        /// </summary>
        public string UnknownValueText { get; set; }
        public string GroupGeneralText { set { } }
        public string GroupAdditionalSettingsText { set { } }
        public string GroupDeviceObjectText { set { } }
        public string GroupEventLogText { set { } }
        public string LueDeviceObjectClearButtonText { set { } }
        public string LueUsedEventNullText { set { } }
        public string GridColumnDescriptionCaption { set { } }
        public string GridColumnDeviceCaption { set { } }
        public string GridColumnObjectTypeCaption { set { } }
        public string GridColumnCommentCaption { set { } }
        public string GridColumnRsAddressCaption { set { } }
    }
}
