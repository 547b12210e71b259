/*
 * Set-only texts for the special event add screen: name and priority, calendar choice, date or
 * date range, the period and time value tabs, the time value editor, date errors, null texts, time
 * scale and minute labels, and combo box column captions. Every member is write-only, so none of
 * these strings can be read back through this contract.
 */
namespace Dratara.Cytabex.Application.Views.StandardView.Common
{
    public interface ISpecialEventAddViewLocalizableElements
    {
        string LabelName
        {
            set;
        }

        string LabelEventPriority
        {
            set;
        }

        string LabelCalendar
        {
            set;
        }

        string LabelDate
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

        /// <summary>
        /// The two calendar radio button texts match by name the SchowCalendarListControl and
        /// ShowNewCalendarEntryCreationControl calls on the add view.
        /// </summary>
        string RadioButtonUseExistingCalendarText
        {
            set;
        }

        string RadioButtonSpecifyNewCalendarEntryText
        {
            set;
        }

        /// <summary>
        /// The date and date range radio texts likewise match ShowDateControls and
        /// ShowDateRangeControls.
        /// </summary>
        string RadioButtonDateText
        {
            set;
        }

        string RadioButtonDateRangeText
        {
            set;
        }

        string TabPeriod
        {
            set;
        }

        string TabTimeValues
        {
            set;
        }

        string LabelToEndOfTheDay
        {
            set;
        }

        string LabelFromBeginOfTheDay
        {
            set;
        }

        /// <summary>
        /// Only a time range editor caption is declared here; unlike the weekly edit captions there
        /// is no event schedule editor caption.
        /// </summary>
        string TimeRangeScheduleEditCaption
        {
            set;
        }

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

        /// <summary>
        /// The two date error captions sit between LabelStartTime and LabelEndTime; member order in
        /// an interface has no effect on implementers.
        /// </summary>
        string EndDateEqualsStartDateErrorCaption
        {
            set;
        }

        string EndDateIsLowerThanStartDateErrorCaption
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

        /// <summary>
        /// Four null texts cover the date, end date, start date and calendar inputs; the three
        /// dates match the nullable getters on the add view.
        /// </summary>
        string LabelDateNullText
        {
            set;
        }

        string LabelEndDateNullText
        {
            set;
        }

        string LabelStartDateNullText
        {
            set;
        }

        string LabelCalendarNullText
        {
            set;
        }

        /// <summary>
        /// Named LabelTimeScalesText here but LabelTimeScale on the weekly edit captions, so
        /// implementers of both need two properties.
        /// </summary>
        string LabelTimeScalesText
        {
            set;
        }

        /// <summary>
        /// The same two minute captions appear on the weekly details and weekly edit caption
        /// contracts.
        /// </summary>
        string LabelForMinutes
        {
            set;
        }

        string LabelForOneMinute
        {
            set;
        }
        /// <summary>
        /// NoCompositeCommandsErrorCaption has no counterpart on the weekly edit captions.
        /// </summary>
        string NoCompositeCommandsErrorCaption
        {
            set;
        }

        /// <summary>
        /// Column captions for the calendar combo box and the time scale combo box.
        /// </summary>
        string ComboBoxCalendarsColumnNameCaption
        {
            set;
        }

        string ComboBoxTimeScalesColumnNameCaption
        {
            set;
        }
    }
}
