/*
 * Set-only localized texts for a custom time range form: the apply and cancel buttons, the form
 * caption, the From and To labels, and a validation message for invalid dates.
 */
namespace Dratara.Racs.Application.Views.StandardView.OperatorActivityLog.CustomDatePicker
{
    public interface ICustomDatePickerLocalizableElements
    {
        string CustomTimeRangeFormButtonApplyText
        {
            set;
        }
        string CustomTimeRangeFormButtonCancelText
        {
            set;
        }
        string CustomTimeRangeFormCaption
        {
            set;
        }
        string CustomTimeRangeFormCaptionInvalidDateValuesValidationMessage
        {
            set;
        }
        string CustomTimeRangeFormLabelFrom
        {
            set;
        }
        string CustomTimeRangeFormLabelTo
        {
            set;
        }
    }
}
