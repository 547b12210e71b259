/*
 * Declares the localized texts an Output edit view receives: field labels, group headers, combo
 * box null texts, clear-button texts and column captions for the combo boxes and the grid. Every
 * member except one is write-only. Whoever localizes the view can push strings in but cannot read
 * them back.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// A common interface for views used to edit an existing Output. Includes all localized strings.
    /// </summary>
    public interface IOutputEditViewLocalizableElements
    {
        string LabelName { set; }

        string LabelDeviceObject { set; }

        string LabelDeviceObjectInfo { set; }

        string LabelComment { set; }

        string LabelIPAddress { set; }

        string LabelRSAddress { set; }

        string LabelDevice { set; }

        string LabelType { set; }

        string LabelDescription { set; }

        string LabelActivitySchedule { set; }

        string LabelResetSchedule { set; }

        string LabelMultifunction { set; }

        string LabelFunctionLimit { set; }

        string ComboBoxActivityScheduleNullText { set; }

        string ComboBoxResetScheduleNullText { set; }

        string ComboBoxDeviceObjectNullText { set; }

        string ComboBoxActivityScheduleColumnNameCaption { set; }

        string ComboBoxResetScheduleColumnNameCaption { set; }

        /// <summary>
        /// This is the only member with a getter, so unlike every other string here, the text
        /// assigned to it can later be read back from the view.
        /// </summary>
        string UnknownValueText { get; set; }

        string GroupGeneralText { set; }

        string GroupScheduleSettingsText { set; }

        string GroupDeviceObjectText { set; }

        string ComboBoxDeviceObjectClearButtonText { set; }

        string ComboBoxActivityScheduleClearButtonText { set; }

        string ComboBoxResetScheduleClearButtonText { set; }

        string GridColumnDescriptionCaption { set; }

        string GridColumnDeviceCaption { set; }

        string GridColumnObjectCaption { set; }

        string GridColumnRsAddressCaption { set; }

        string GridColumnCommentCaption { set; }
    }
}
