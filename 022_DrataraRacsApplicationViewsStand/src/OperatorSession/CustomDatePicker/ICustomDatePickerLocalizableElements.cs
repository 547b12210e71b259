using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView.OperatorSession.CustomDatePicker
{
    /// <summary>
    /// Represents localizable elements on CustomDatePicker form on operator session list view.
    /// </summary>
    public interface ICustomDatePickerLocalizableElements
    {
        /// <summary>
        /// Gets or sets the text for the button with caption Accept.
        /// </summary>
        string CustomTimeRangeFormButtonApplyText
        {
            // Setter only captions for the custom time range dialog, pushed in by the localization
            // step.
            set;
        }

        /// <summary>
        /// Gets or sets the text for the button with caption Cancel.
        /// </summary>
        string CustomTimeRangeFormButtonCancelText
        {
            set;
        }

        /// <summary>
        /// Gets or sets the text for the form caption.
        /// </summary>
        string CustomTimeRangeFormCaption
        {
            set;
        }

        /// <summary>
        /// Gets or sets the text for the validation message that dateTime from value should not be greater than dateTime to value.
        /// </summary>
        string CustomTimeRangeFormCaptionInvalidDateValuesValidationMessage
        {
            // Message shown when the From value is later than the To value; such a range must not
            // be accepted.
            set;
        }

        /// <summary>
        /// Gets or sets the text for the label from.
        /// </summary>
        string CustomTimeRangeFormLabelFrom
        {
            set;
        }

        /// <summary>
        /// Gets or sets the text for the label to.
        /// </summary>
        string CustomTimeRangeFormLabelTo
        {
            set;
        }
    }
}
