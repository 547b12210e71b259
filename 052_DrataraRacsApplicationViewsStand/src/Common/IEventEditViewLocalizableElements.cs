/*
 * Write-only captions the presenter pushes into the event edit view: field labels, group headers,
 * combo null texts and the captions of the clear and reset buttons. It repeats many names from the
 * details-view caption set but is a separate interface, so the two views are localized
 * independently.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventEditViewLocalizableElements
    {
        string LabelSeverity { set; }
        string LabelDefaultCategory { set; }
        string LabelSound { set; }
        string LabelAlarm { set; }
        string LabelConfirmationRequired { set; }
        string LabelConfirmationRequiredUpTo { set; }
        string LabelStoreEvent { set; }

        string LabelNotifyLevel { set; }
        string LabelNotifyFilter { set; }
        string LabelNotifySchedule { set; }
        string LabelNotifyScheduleNullText { set; }

        string LabelFontName { set; }
        string LabelFontStyle { set; }
        string LabelFontSize { set; }

        string LabelFontColor { set; }
        string LabelBackColor { set; }

        string ButtonClearFontColorText { set; }
        string ButtonClearBackColorText { set; }
        string ButtonResetFontOptionsText { set; }

        string ComboBoxDefaultCategoryNullText { set; }
        string ComboBoxNotifyFilterNullText { set; }

        string GroupGeneralText { set; }
        string GroupNotifyOptionsText { set; }
        string GroupDisplayOptionsText { set; }

        string ComboClearButton { set; }
    }
}
