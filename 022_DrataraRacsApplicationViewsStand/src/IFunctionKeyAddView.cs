/*
 * Declares what a form must offer so a user can create a function key, together with the caption
 * strings the form exposes for localization. Calling code loads lookup lists through the Fill
 * methods and a starting entity through SetDefaultValues, then reads the user's entries back
 * through the read-only properties. The view reports user actions to the object stored in
 * EventsHandler. The nullable IDs and event code let the form report that nothing was chosen.
 */
using Dratara.Application.Views.StandardView.Core;
using System.Collections.Generic;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IFunctionKeyAddView : IAddView, IFunctionKeyAddViewLocalizableElements
    {
        /// <summary>
        /// Receives the callbacks declared in IFunctionKeyAddViewEvents, such as a change of device
        /// object, key code or press type.
        /// </summary>
        IFunctionKeyAddViewEvents EventsHandler { get; set; }
        void FillControls(IList<DeviceObject> availableDeviceObjects);
        void SetDefaultValues(FunctionKey functionKey);
        void SetName(string name);
        /// <summary>
        /// Unlike the other Fill methods, this one takes no argument, so the caller does not pass
        /// in the list of key codes.
        /// </summary>
        void FillFunctionKeyCodes();
        void FillPressTypes(IList<ListItem> pressTypes);
        void FillSchedules(IList<Schedule> schedules);
        void FillPoints(IList<AccessPoint> points);
        void FillUsedEventsCodes(IList<Event> events);
        string FunctionKeyName { get; }
        /// <summary>
        /// Nullable, so a caller reading the device object, schedule or owning point must handle
        /// the case where none is given.
        /// </summary>
        int? DeviceObjectID { get; }
        int? ScheduleID { get; }
        int? BelongsToID { get; }
        int PressType { get; }
        bool Multifunction { get; }
        int FunctionLimit { get; }
        string Description { get; }
        bool RegisterEventOnUsed { get; }
        /// <summary>
        /// Nullable, so the form can report that no event code is chosen.
        /// </summary>
        int? UsedEventCode { get; }
        int KeyCode { get; }
        /// <summary>
        /// The device object information panel is cleared and filled through this pair, apart from
        /// the selection lists.
        /// </summary>
        void ClearDeviceObjectInformation();
        void FillDeviceObjectInformation(DeviceObject deviceObject);
    }

    /// <summary>
    /// Mostly write-only strings for labels, group headers, combo box placeholders and grid column
    /// captions. UnknownValueText alone has a getter, so code holding the view can read that text
    /// back.
    /// </summary>
    public interface IFunctionKeyAddViewLocalizableElements
    {
        string LabelName { set; }
        string LabelDeviceObjectInfo { set; }
        string LabelComment { set; }
        string LabelIPAddress { set; }
        string LabelRSAddress { set; }
        string LabelDevice { set; }
        string LabelType { set; }
        string LabelPressType { set; }
        string LabelDeviceObject { set; }
        string LabelDescription { set; }
        string LabelActivityScheduel { set; }
        string LabelBelongsTo { set; }
        string LabelMultifunction { set; }
        string LabelFunctionLimit { set; }
        string LabelFunctionKeyCode { set; }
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
        string GridColumnRsAddressCaption { set; }
        string GridColumnCommentCaption { set; }

    }
}
