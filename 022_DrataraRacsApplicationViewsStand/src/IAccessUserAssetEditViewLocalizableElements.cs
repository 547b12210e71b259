/*
 * Set-only localized texts for the asset edit form. They are the same as the add form's texts plus
 * a NoneText, and there are three getters for hire timeout input.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserAssetEditViewLocalizableElements
    {
        string LabelName { set; }
        string LabelHireTimeoutMode { set; }
        string LabelTimeEditHireTimeout { set; }
        string LabelPeriodPicker { set; }
        string LabelSerialNumber { set; }
        string LabelGroup { set; }
        string LabelType { set; }
        string LabelDescription { set; }
        string ReadSerialNumberFromReaderText { set; }

        /// <summary>
        /// These are read from the form rather than set. The mode is a byte, the hire time a
        /// DateTime and the period an int number of hours.
        /// </summary>
        byte HireTimeoutMode { get; }
        System.DateTime HireTime { get; }
        int HirePeriodInHours { get; }

        string GroupGeneralText { set; }
        string ComboBoxGroupNullText { set; }
        string ComboBoxGroupColumnNameCaption { set; }
        string ComboBoxGroupClearButtonText { set; }
        string ComboBoxTypeNullText { set; }
        string ComboBoxTypeColumnNameCaption { set; }
        string ComboBoxTypeClearButtonText { set; }
        string NoneImageText { set; }
        /// <summary>
        /// Set-only here, unlike the NoneText of the details form, which can also be read.
        /// </summary>
        string NoneText { set; }

        string GroupAdvancedSettingsText { set; }
        string LabelDefaultIdentificationMode { set; }
        string LabelTwoUserCollectionSchedule { set; }
        string LabelFixedPosition { set; }
        string ComboBoxAuthenticationPolicyColumnNameCaption { set; }
        string ComboBoxTwoUserCollectionScheduleColumnNameCaption { set; }
        string KeyDepositorPositionChooserBtnNoneText { set; }
    }
}
