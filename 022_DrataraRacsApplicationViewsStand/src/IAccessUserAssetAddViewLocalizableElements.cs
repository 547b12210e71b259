/*
 * Localized captions, null texts and button texts are pushed into the add-asset form through
 * set-only properties. Three getters also return the form's hire timeout input.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserAssetAddViewLocalizableElements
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
        /// Unlike the set-only texts around them, these three are getters. The hire timeout mode
        /// comes back as a byte, the hire time as a full DateTime and the period as an int count of
        /// hours.
        /// </summary>
        byte HireTimeoutMode { get; }
        System.DateTime HireTime { get; }
        int HirePeriodInHours { get; }

        string GroupGeneralText { set; }
        /// <summary>
        /// The group and type combo boxes each get their own null text, column caption and clear
        /// button text, so each box must be set separately.
        /// </summary>
        string ComboBoxGroupNullText { set; }
        string ComboBoxGroupColumnNameCaption { set; }
        string ComboBoxGroupClearButtonText { set; }
        string ComboBoxTypeNullText { set; }
        string ComboBoxTypeColumnNameCaption { set; }
        string ComboBoxTypeClearButtonText { set; }
        string NoneImageText { set; }

        string GroupAdvancedSettingsText { set; }
        string LabelDefaultIdentificationMode { set; }
        string LabelTwoUserCollectionSchedule { set; }
        string LabelFixedPosition { set; }
        string ComboBoxAuthenticationPolicyColumnNameCaption { set; }
        string ComboBoxTwoUserCollectionScheduleColumnNameCaption { set; }
        string KeyDepositorPositionChooserBtnNoneText { set; }
    }
}
