/*
 * Declares the form for changing an existing function key and the strings it shows. FillControls
 * gets the key being edited together with the device objects it may be bound to. The other Fill
 * methods load the code, press type, schedule, access point and event lists, and the properties
 * return what the user entered. Changes the user makes are passed to the object in EventsHandler.
 * It mirrors the add view, except that the starting values come with FillControls rather than
 * through SetDefaultValues.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IFunctionKeyEditView : IEditView, IFunctionKeyEditViewLocalizableElements
    {
        /// <summary>
        /// Receives the view's callbacks for device object, key code and press type changes and for
        /// the test command.
        /// </summary>
        IFunctionKeyEditViewEvents EventsHandler { get; set; }
        void FillControls(FunctionKey functionKey, IList<DeviceObject> availableDeviceObjects);
        void FillFunctionKeyCodes();
        void FillPressTypes(IList<ListItem> pressTypes);
        void FillSchedules(IList<Schedule> schedules);
        void FillPoints(IList<AccessPoint> points);
        void FillUsedEventsCodes(IList<Event> events);
        void SetName(string name);
        string FunctionKeyName { get; }
        /// <summary>
        /// Nullable, so the form can report an empty choice for the device object, schedule or
        /// owning point.
        /// </summary>
        int? DeviceObjectID { get; }
        int? ScheduleID { get; }
        int? BelongsToID { get; }
        int PressType { get; }
        bool Multifunction { get; }
        int FunctionLimit { get; }
        string Description { get; }
        int KeyCode { get; }
        bool RegisterEventOnUsed { get; }
        /// <summary>
        /// Nullable, so the form can report that no event code is chosen.
        /// </summary>
        int? UsedEventCode { get; }
        void ClearDeviceObjectInformation();
        void FillDeviceObjectInformation(DeviceObject deviceObject);
    }

    /// <summary>
    /// Write-only labels, captions and null texts, except UnknownValueText, which can also be read.
    /// </summary>
    public interface IFunctionKeyEditViewLocalizableElements
    {
        string LabelName { set; }
        string LabelDeviceObjectInfo { set; }
        string LabelComment { set; }
        string LabelIPAddress { set; }
        string LabelRSAddress { set; }
        string LabelDevice { set; }
        string LabelType { set; }
        string LabelDeviceObject { set; }
        string LabelFunctionKeyCode { set; }
        string LabelActivityScheduel { set; }
        string LabelBelongsTo { set; }
        string LabelMultifunction { set; } 
        string LabelFunctionLimit { set; }
        string LabelDescription { set; } 
        string LabelPressType { set; }
        string LabelRegisterEventOnUsed { set; }
        string LabelUsedEventCode { set; }
        string ComboBoxFunctionKeyCodeNullText { set; }
        string ComboBoxDeviceObjectNullText { set; }
        string ComboBoxBelongsToNullText { set; }
        string ActivityScheduleNullText { set; }
        string ComboBoxActivityScheduleColumnNameCaption { set; }
        string ComboBoxBelongsToColumnNameCaption { set; } 
        string UnknownValueText { get; set; }
        string GroupGeneralText { set; } 
        string GroupAdditionalSettingsText { set; } 
        string GroupDeviceObjectText { set; } 
        string GroupEventLogText { set; } 
        string LueDeviceObjectClearButtonText { set; }
        string LueUsedEventNullText { set; }

        string GridColumnDescriptionCaption { set; }
        string GridColumnDeviceCaption { set; }
        string GridColumnObjectTypeCaption { set; }
        string GridColumnCommentCaption { set; }
        string GridColumnRsAddressCaption { set; }

    }
}
