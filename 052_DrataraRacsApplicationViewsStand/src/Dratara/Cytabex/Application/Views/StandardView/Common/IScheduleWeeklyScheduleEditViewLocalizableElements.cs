/*
 * Captions and messages for the weekly schedule edit screen: buttons, labels and group headers for
 * the time value editor, date and value error captions, validation texts, two editor captions, and
 * grid and combo box column captions.
 */
namespace Dratara.Cytabex.Application.Views.StandardView.Common
{
    public interface IScheduleWeeklyScheduleEditViewLocalizableElements
    {
        /// <summary>
        /// Both selection out of range strings have getters, so they can be read back when the
        /// message is raised, not only set.
        /// </summary>
        string SelectionOutOfRangeMessageText { get; set; }
        string SelectionOutOfRangeMessageTitle { get; set; }


        string ButtonAddTimeValueText
        {
            set;
        }

        string ButtonEditTimeValueText
        {
            set;
        }

        string ButtonRemoveTimeValueText
        {
            set;
        }

        string LabelStartTime
        {
            set;
        }

        string LabelEndTime
        {
            set;
        }

        string LabelValue
        {
            set;
        }

        string LabelDescription
        {
            set;
        }

        string GroupStartTimeText
        {
            set;
        }

        string GroupEndTimeText
        {
            set;
        }

        string GroupValueText
        {
            set;
        }

        string GroupDayDetailsText
        {
            set;
        }

        string LabelFromBeginOfTheDay
        {
            set;
        }

        string LabelToEndOfTheDay
        {
            set;
        }

        /// <summary>
        /// These three error captions are set-only, while the three validation message texts
        /// further down are readable too.
        /// </summary>
        string EndDateEqualsStartDateErrorCaption
        {
            set;
        }

        string EndDateIsLowerThanStartDateErrorCaption
        {
            set;
        }

        string ScheduleModeValueErrorCaption
        {
            set;
        }

        string LabelInformation
        {
            set;
        }

        /// <summary>
        /// The validation texts have getters as well as setters, so code reporting a failed check
        /// can read the current text.
        /// </summary>
        string EndDateIsLessThanStartDateValidationMessageText { get; set; }

        string TimeValuesAreNotSetAtZeroValidationMessageText { get; set; }

        string DurationLessThanOneDayValidationMessageText { get; set; }

        /// <summary>
        /// Named LabelTimeScale here but LabelTimeScalesText on the special event caption
        /// contracts, so one property cannot satisfy both.
        /// </summary>
        string LabelTimeScale { set; }

        string LabelForMinutes { set; }

        string LabelForOneMinute { set; }

        /// <summary>
        /// Two editor captions, one for time range and one for event schedules, in line with the
        /// two Show...TimeValuesEditView calls on the edit view.
        /// </summary>
        string TimeRangeScheduleEditCaption { set; }

        string EventScheduleEditCaption { set; }

        string GridColumnStartTimeCaption
        {
            set;
        }

        /// <summary>
        /// GridColumnRunAtCaption is the one grid caption here that can be read back; the start,
        /// end and value captions are set-only.
        /// </summary>
        string GridColumnRunAtCaption
        {
            get; set;
        }

        string GridColumnEndTimeCaption
        {
            set;
        }

        string GridColumnValueCaption
        {
            set;
        }

        /// <summary>
        /// Column captions for the value combo box and, below, the time scale combo box.
        /// </summary>
        string ComboBoxValueColumnCodeCaption
        {
            set;
        }

        string ComboBoxValueColumnNameCaption
        {
            set;
        }

        string ComboBoxTimeScalesColumnNameCaption
        {
            set;
        }
    }
}
