/*
 * Write-only captions for the schedule edit screen, member for member the same as the add screen's
 * caption contract.
 */
namespace Dratara.Cytabex.Application.Views.StandardView.Common
{
    public interface IScheduleEditViewLocalizableElements
    {
        string LabelName
        {
            set;
        }
        string LabelType
        {
            set;
        }
        string LabelStartDate
        {
            set;
        }
        string LabelEndDate
        {
            set;
        }
        string LabelScheduleDefault
        {
            set;
        }
        string LabelDescription
        {
            set;
        }
        string LabelStartDateNullText
        {
            set;
        }
        string LabelEndDateNullText
        {
            set;
        }
        string GroupGeneralText
        {
            set;
        }
        string GroupAdditionalInformationText
        {
            set;
        }

        /// <summary>
        /// These two combo box column captions are what this contract and the add contract have
        /// beyond the details caption contract; since no contract extends another, one public
        /// property on an implementing class satisfies the same-named member in each.
        /// </summary>
        string ComboBoxScheduleDefaultColumnCodeCaption
        {
            set;
        }
        string ComboBoxScheduleDefaultColumnNameCaption
        {
            set;
        }

    }
}
