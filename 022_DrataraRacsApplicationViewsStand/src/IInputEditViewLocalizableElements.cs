/*
 * Texts for the input edit form. They cover field labels, event log labels, combo box null texts
 * and column captions, group captions, a clear button text and grid column captions. All are
 * setter-only except UnknownValueText, which also has a getter.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IInputEditViewLocalizableElements
    {
        // input labels
        string LabelName { set; }
        string LabelDeviceObjectInfo { set; }
        string LabelComment { set; }
        string LabelIPAddress { set; }
        string LabelRSAddress { set; }
        string LabelDevice { set; }
        string LabelType { set; }
        string LabelDeviceObject { set; }

        /// <summary>
        /// Labels for the activity schedule, owner, multifunction, function limit, LCD message,
        /// keypad shortcut and description fields.
        /// </summary>
        string LabelActivitySchedule { set; }
        string LabelBelongsTo { set; }
        string LabelMultifunction { set; }
        string LabelFunctionLimit { set; }
        string LabelLcdMessage { set; }
        string LabelKeypadShortcut { set; }
        string LabelDescription { set; }
        
        string LabelRegisterEventOnSwitchedOn { set; }
        string LabelSwitchedOnEventCode { set; }
        string LabelRegisterEventOnSwitchedOff { set; }
        string LabelSwitchedOffEventCode { set; }

        /// <summary>
        /// Null texts for the activity schedule, device object and belongs-to combo boxes.
        /// </summary>
        string ComboBoxActivityScheduleNullText { set; }
		string ComboBoxDeviceObjectNullText { set; }
		string ComboBoxBelongsToNullText { set; }

        string ComboBoxActivityScheduleColumnNameCaption { set; }
        string ComboBoxBelongsToColumnNameCaption { set; }
        string ComboBoxSwitchedOnEvenNullText { set; }
        string ComboBoxSwitchedOffEvenNullText { set; }
        /// <summary>
        /// Readable as well as writable, so the view can return this text to a caller.
        /// </summary>
        string UnknownValueText { get; set; }        
        string GroupGeneralText { set; }
        string GroupAdditionalSettingsText { set; }
        string GroupDeviceObjectText { set; }
        string GroupEventLogText { set; }
        /// <summary>
        /// Text of the clear button on the device object selector.
        /// </summary>
        string LueDeviceObjectClearButtonText { set; }
        /// <summary>
        /// Grid column captions for description, device, object type, comment and RS address.
        /// </summary>
        string GridColumnDescriptionCaption { set; }
        string GridColumnDeviceCaption { set; }
        string GridColumnObjectTypeCaption { set; }
        string GridColumnCommentCaption { set; }
        string GridColumnRsAddressCaption { set; }
       
    }
}
