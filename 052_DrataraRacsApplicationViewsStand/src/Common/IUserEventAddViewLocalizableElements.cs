/*
 * Set-only texts for the user event add form. Besides the labels, it holds null texts for the
 * notify schedule and default category combos. It also holds captions for the buttons that clear
 * the font and back colors and reset the font options.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines texts for localizable elements of the UserEvent add View.
    /// </summary>
    public interface IUserEventAddViewLocalizableElements
    {
        string LabelCode { set; }
        string LabelName { set; }
        string LabelDescription { set; }
        string LabelSeverity { set; }
        string LabelDefaultCategory { set; }
        string LabelSound { set; }
        string LabelAlarm { set; }
        string LabelConfirmationRequired { set; }
        string LabelConfirmationRequiredUpTo { set; }
        string LabelFontName { set; }
        string LabelFontStyle { set; }
        string LabelFontSize { set; }
        string LabelFontColor { set; }
        string LabelBackColor { set; }
        string LabelNotifyLevel { set; }
        string LabelNotifySchedule { set; }
        string LabelNotifyScheduleNullText { set; }
        string ButtonClearFontColorText { set; }
        string ButtonClearBackColorText { set; }
        string ButtonResetFontOptionsText { set; }
        string ComboBoxDefaultCategoryNullText { set; }
        string GroupGeneralText { set; }
        string GroupNotifyOptionsText { set; }
        string GroupDisplayOptionsText { set; }
        /// <summary>
        /// A separate text for the default category combo's clear button, distinct from that
        /// combo's null text.
        /// </summary>
        string ComboDefaultCategoryClearButton { set; }
    }
}
