/*
 * Declares the write-only captions a schedule add screen receives: six field labels, two null
 * texts for the date inputs, two group headers and two column captions for the schedule default
 * combo box. Every member has only a setter, so whoever holds the view pushes strings in and can
 * never read back what was shown.
 */
namespace Dratara.Cytabex.Application.Views.StandardView.Common
{
    public interface IScheduleAddViewLocalizableElements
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
