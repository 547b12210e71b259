/*
 * Text setters a presenter uses to push localized captions into the event details view: labels for
 * the general, notify and display fields, group headers and null-text prompts. Nearly all are
 * write-only, so the view cannot be asked for them.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventDetailsViewLocalizableElements
    {
        string LabelCode { set; }
        string LabelName { set; }
        string LabelSeverity { set; }
        string LabelDefaultCategory { set; }
        string LabelSound { set; }
        string LabelAlarm { set; }
        string LabelConfirmationRequired { set; }
        string LabelConfirmationRequiredUpTo { set; }
        string LabelDescription { set; }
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

        string ComboBoxDefaultCategoryNullText { set; }
        /// <summary>
        /// Unlike the other members this one also has a getter, so callers can read back the notify
        /// filter's null text.
        /// </summary>
        string NotifyFilterNullText { get; set; }
        string GroupGeneralText { set; }
        string GroupNotifyOptionsText { set; }
        string GroupDisplayOptionsText { set; }
    }
}
