/*
 * Texts for the input add form. They cover the field labels for the input and its device object,
 * event log labels, combo box null texts and column captions, group captions, a clear button text
 * and grid column captions. All members are setter-only except UnknownValueText.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IInputAddViewLocalizableElements
    {
        // input labels
        string LabelName { set; }
        /// <summary>
        /// These labels describe the selected device object: comment, IP and RS addresses, device,
        /// type and the object itself.
        /// </summary>
        string LabelDeviceObjectInfo { set; }
        string LabelComment { set; }
        string LabelIPAddress { set; }
        string LabelRSAddress { set; }
        string LabelDevice { set; }
        string LabelType { set; }
        string LabelDeviceObject { set; }
       
        string LabelActivityScheduel { set; }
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
        string ComboBoxActivityScheduletNullText { set; }
		string ComboBoxDeviceObjectNullText { set; }
		string ComboBoxBelongsToNullText { set; }

        string ComboBoxSwitchedOnEvenNullText { set; }
        string ComboBoxSwitchedOffEvenNullText { set; }

        string ComboBoxActivityScheduleColumnNameCaption { set; }
        string ComboBoxBelongsToColumnNameCaption { set; }
        /// <summary>
        /// The only member here with a getter, so the view can also hand this text back.
        /// </summary>
        string UnknownValueText { get; set; }
        string GroupGeneralText { set; }

        string GroupAdditionalSettingsText { set; }
        string GroupDeviceObjectText { set; }
        string GroupEventLogText { set; }

        string ClearButtonText { set; }

        /// <summary>
        /// Grid column captions for description, device, object type, RS address and comment.
        /// </summary>
        string GridColumnDescriptionCaption { set; }
        string GridColumnDeviceCaption { set; }
        string GridColumnObjectTypeCaption { set; }
        string GridColumnRsAddressCaption { set; }
        string GridColumnCommentCaption { set; }

    }
}
