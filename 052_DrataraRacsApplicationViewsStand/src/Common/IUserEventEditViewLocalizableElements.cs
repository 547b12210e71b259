/*
 * Holds the captions of the user event editor. Every member is set-only, so a caller pushes
 * localized text into the view and cannot read it back through this interface. The members cover
 * field labels, group headers, button texts, and the null texts for the default category combo and
 * the notify schedule.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IUserEventEditViewLocalizableElements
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

        string ComboDefaultCategoryClearButton { set; }
    }
}
