// The plainest working form of the special event add and edit dialogs, which no file holds: the event's
// name and priority, the calendar it takes its days from or its own date or range of dates, and its time
// values typed one a line as the lists show them ("08:00-16:00=1", a moment "08:00=1").
// SpecialEventAddView and SpecialEventEditView are this form.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Common.Enumeration;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The fields a special event's add and edit dialogs share, one row each.</summary>
    public class SpecialEventPlainEditView : PlainFieldsEditView
    {
        /// <summary>The special event's kinds: on the days of an existing calendar, or on its own calendar entry.</summary>
        private const byte ExistingCalendar = 0, NewCalendarEntry = 1;

        /// <summary>
        /// Protected so the add and edit views can reach them: the add view writes name, and the
        /// edit view disables calendar and specialEventType.
        /// </summary>
        protected readonly TextBox name, timeValues;
        /// <summary>
        /// Minimum stays at its default of 0 and Maximum is 255, so the (byte) cast in
        /// EventPriority always fits.
        /// </summary>
        protected readonly NumericUpDown eventPriority = new NumericUpDown { Maximum = byte.MaxValue };
        protected readonly ComboBox specialEventType, calendar, calendarEntryType;
        protected readonly DateTimePicker date, startDate, endDate;
        /// <summary>
        /// weekNDay has no control; it is carried unchanged from the shown event to WeekNDay and
        /// stays null in the add dialog, which never shows an event. timeValuesCaption is the
        /// label's base text that the time value hints append to, and modeValuesText starts empty,
        /// so a hint shown before FillValues lists no codes.
        /// </summary>
        private string weekNDay, timeValuesCaption = "Time values", modeValuesText = "";

        /// <summary>
        /// Builds one labelled row per field, in the order the rows appear; each key is the name
        /// that SetLabel and the Label setters use to reach that row's caption.
        /// </summary>
        public SpecialEventPlainEditView()
        {
            Height = 520;
            name = TextField("LabelName", "Name");
            AddRow("LabelEventPriority", "Priority", eventPriority);
            specialEventType = ChoiceField("LabelSpecialEventType", "Days");
            // Item order matters: item 0 is ExistingCalendar and item 1 is NewCalendarEntry,
            // because SpecialEventType reads the selected index as the kind.
            specialEventType.Items.AddRange(new object[] { "Use an existing calendar", "Specify a new calendar entry" });
            calendar = ChoiceField("LabelCalendar", "Calendar");
            calendarEntryType = ChoiceField("LabelCalendarEntryType", "Entry");
            calendarEntryType.Items.AddRange(new object[] { "Date", "Date range" });
            date = DateField("LabelDate", "Date");
            startDate = DateField("LabelStartDate", "Start date");
            endDate = DateField("LabelEndDate", "End date");
            timeValues = TextField("LabelTimeValues", timeValuesCaption);
            timeValues.Multiline = true;
            timeValues.Height = 100;
            // These defaults are set before the handlers below are attached, so building the form
            // raises no change events.
            specialEventType.SelectedIndex = ExistingCalendar;
            calendarEntryType.SelectedIndex = CalendarEntryTypeId.Date;
            specialEventType.SelectedIndexChanged += (s, e) => RaiseSpecialEventTypeChanged();
            calendarEntryType.SelectedIndexChanged += (s, e) => RaiseCalendarEntryTypeChanged();
            // Raised each time the box gets focus, not only the first time.
            timeValues.Enter += (s, e) => RaiseEditTimeValuesViewShowing();
        }

        /// <summary>
        /// Hooks that the add and edit views override to pass each change to their typed events
        /// handler; here they do nothing.
        /// </summary>
        protected virtual void RaiseSpecialEventTypeChanged() { }
        protected virtual void RaiseCalendarEntryTypeChanged() { }
        protected virtual void RaiseEditTimeValuesViewShowing() { }

        private DateTimePicker DateField(string key, string text)
        {
            // ShowCheckBox with Checked false makes each date start unset, and Read turns an unset
            // date into null.
            var picker = new DateTimePicker { Format = DateTimePickerFormat.Short, ShowCheckBox = true, Checked = false };
            AddRow(key, text, picker);
            return picker;
        }

        /// <summary>
        /// An unchecked picker means no date; a checked one gives its Value with the time of day
        /// dropped.
        /// </summary>
        private static DateTime? Read(DateTimePicker picker) => picker.Checked ? picker.Value.Date : (DateTime?)null;

        /// <summary>
        /// The box is checked only when there is a value; on null the picker keeps its old Value
        /// but unchecked, so Read returns null.
        /// </summary>
        private static void Show(DateTimePicker picker, DateTime? value)
        {
            picker.Checked = value.HasValue;
            if (value.HasValue) picker.Value = value.Value;
        }

        protected void FillValues(IList<ScheduleModeValue> scheduleModeValues)
        {
            // Builds the code list for the time values captions: for example, values coded 1 and 2
            // and named A and B give "1=A, 2=B"; a null or empty list gives an empty string.
            modeValuesText = string.Join(", ", (scheduleModeValues ?? new List<ScheduleModeValue>()).Select(v => v.Code + "=" + v.Name));
        }

        protected void FillCalendarList(IEnumerable<Calendar> calendars) => Fill(calendar, calendars);

        /// <summary>Shows a stored event's values.</summary>
        protected void ShowEvent(SpecialEvent specialEvent)
        {
            name.Text = specialEvent.Name;
            eventPriority.Value = specialEvent.EventPriority;
            // Any stored kind other than NewCalendarEntry shows as ExistingCalendar, which keeps
            // the index within the two items.
            specialEventType.SelectedIndex = specialEvent.SpecialEventType == NewCalendarEntry ? NewCalendarEntry : ExistingCalendar;
            Select(calendar, specialEvent.CalendarID);
            calendarEntryType.SelectedIndex = specialEvent.CalendarEntryType == CalendarEntryTypeId.DateRange ? CalendarEntryTypeId.DateRange : CalendarEntryTypeId.Date;
            // All three dates are shown whatever the entry type is; the getters return only the
            // ones that match the current choice.
            Show(date, specialEvent.Date);
            Show(startDate, specialEvent.StartDate);
            Show(endDate, specialEvent.EndDate);
            weekNDay = specialEvent.WeekNDay;
            timeValues.Text = PlainTimeValues.Format(specialEvent.TimeValues);
        }

        public void ShowCalendarListControl()
        {
            SetRowVisible(calendar, true);
            SetRowVisible(calendarEntryType, false);
            SetRowVisible(date, false);
            SetRowVisible(startDate, false);
            SetRowVisible(endDate, false);
        }

        /// <summary>
        /// For a new entry the calendar row hides and the entry type row shows; which date rows
        /// appear then follows the current entry type.
        /// </summary>
        public void ShowNewCalendarEntryCreationControl()
        {
            SetRowVisible(calendar, false);
            SetRowVisible(calendarEntryType, true);
            SetControlVisibilityAccordingToCalendarEntryType();
        }

        public void ShowDateControls()
        {
            SetRowVisible(date, true);
            SetRowVisible(startDate, false);
            SetRowVisible(endDate, false);
        }

        public void ShowDateRangeControls()
        {
            SetRowVisible(date, false);
            SetRowVisible(startDate, true);
            SetRowVisible(endDate, true);
        }

        /// <summary>
        /// Shows the rows for the kind selected now; with nothing selected SpecialEventType reads
        /// 0, so the calendar list shows.
        /// </summary>
        public void SetControlVisibilityAccordingToSpecialEventType()
        {
            if (SpecialEventType == NewCalendarEntry) ShowNewCalendarEntryCreationControl();
            else ShowCalendarListControl();
        }

        /// <summary>
        /// DateRange shows the start and end dates; any other value, Date included, shows the
        /// single date.
        /// </summary>
        public void SetControlVisibilityAccordingToCalendarEntryType()
        {
            if (CalendarEntryType == CalendarEntryTypeId.DateRange) ShowDateRangeControls();
            else ShowDateControls();
        }

        /// <summary>Time ranges are typed "08:00-16:00=value".</summary>
        public void ShowTimeRangeTimeValuesEditView() => SetLabel("LabelTimeValues", timeValuesCaption + " (HH:mm-HH:mm=value; " + modeValuesText + ")");

        /// <summary>Time moments are typed "08:00=value".</summary>
        public void ShowTimeMomentTimeValuesEditView(int scheduleType) => SetLabel("LabelTimeValues", timeValuesCaption + " (HH:mm=value; " + modeValuesText + ")");

        public string SpecialEventName => name.Text;
        public byte EventPriority => (byte)eventPriority.Value;
        /// <summary>
        /// SelectedIndex is -1 when nothing is chosen, and Math.Max turns that into 0, which is
        /// ExistingCalendar; CalendarEntryType does the same.
        /// </summary>
        public byte SpecialEventType => (byte)Math.Max(0, specialEventType.SelectedIndex);
        /// <summary>
        /// Only an existing-calendar event has a calendar: the result is 0 when the kind is
        /// NewCalendarEntry or when SelectedID gives no ID.
        /// </summary>
        public int CalendarId => SpecialEventType == ExistingCalendar ? SelectedID(calendar) ?? 0 : 0;
        public byte CalendarEntryType => (byte)Math.Max(0, calendarEntryType.SelectedIndex);
        /// <summary>
        /// Each date is null unless the kind is NewCalendarEntry and the entry type matches. For
        /// example, a new entry of type Date with its picker checked returns that date here, while
        /// StartDate and EndDate return null even if their boxes are checked.
        /// </summary>
        public DateTime? Date => SpecialEventType == NewCalendarEntry && CalendarEntryType == CalendarEntryTypeId.Date ? Read(date) : null;
        public DateTime? StartDate => SpecialEventType == NewCalendarEntry && CalendarEntryType == CalendarEntryTypeId.DateRange ? Read(startDate) : null;
        public DateTime? EndDate => SpecialEventType == NewCalendarEntry && CalendarEntryType == CalendarEntryTypeId.DateRange ? Read(endDate) : null;
        public string WeekNDay => weekNDay;

        /// <summary>
        /// Parses the box line by line on every read, so the array always matches what is typed at
        /// that moment.
        /// </summary>
        public SpecialEventTimeValue[] TimeValues => PlainTimeValues.Parse<SpecialEventTimeValue>(timeValues.Lines).ToArray();

        public string LabelName { set => SetLabel("LabelName", value); }
        public string LabelEventPriority { set => SetLabel("LabelEventPriority", value); }
        public string LabelCalendar { set => SetLabel("LabelCalendar", value); }
        public string LabelDate { set => SetLabel("LabelDate", value); }
        public string LabelStartDate { set => SetLabel("LabelStartDate", value); }
        public string LabelEndDate { set => SetLabel("LabelEndDate", value); }
        /// <summary>
        /// These setters replace the item text in place and keep the index that the kind is read
        /// by; null or empty text leaves the default item text.
        /// </summary>
        public string RadioButtonUseExistingCalendarText { set { if (!string.IsNullOrEmpty(value)) specialEventType.Items[ExistingCalendar] = value; } }
        public string RadioButtonSpecifyNewCalendarEntryText { set { if (!string.IsNullOrEmpty(value)) specialEventType.Items[NewCalendarEntry] = value; } }
        public string RadioButtonDateText { set { if (!string.IsNullOrEmpty(value)) calendarEntryType.Items[CalendarEntryTypeId.Date] = value; } }
        public string RadioButtonDateRangeText { set { if (!string.IsNullOrEmpty(value)) calendarEntryType.Items[CalendarEntryTypeId.DateRange] = value; } }
        /// <summary>
        /// This form has no tabs, no time value editor and no separate null texts, so these setters
        /// accept the caption and keep nothing.
        /// </summary>
        public string TabPeriod { set { } }
        /// <summary>
        /// Also changes the base caption, so a later ShowTime...TimeValuesEditView call appends its
        /// hint to the new text; setting it after such a call drops the hint until the next call.
        /// </summary>
        public string TabTimeValues { set { if (!string.IsNullOrEmpty(value)) SetLabel("LabelTimeValues", timeValuesCaption = value); } }
        public string LabelToEndOfTheDay { set { } }
        public string LabelFromBeginOfTheDay { set { } }
        public string TimeRangeScheduleEditCaption { set { } }
        public string ButtonAddTimeValueText { set { } }
        public string ButtonEditTimeValueText { set { } }
        public string ButtonRemoveTimeValueText { set { } }
        public string LabelStartTime { set { } }
        public string EndDateEqualsStartDateErrorCaption { set { } }
        public string EndDateIsLowerThanStartDateErrorCaption { set { } }
        public string LabelEndTime { set { } }
        public string LabelValue { set { } }
        public string LabelDescription { set { } }
        public string GroupStartTimeText { set { } }
        public string GroupEndTimeText { set { } }
        public string GroupValueText { set { } }
        public string LabelDateNullText { set { } }
        public string LabelEndDateNullText { set { } }
        public string LabelStartDateNullText { set { } }
        public string LabelCalendarNullText { set { } }
        public string LabelTimeScalesText { set { } }
        public string LabelForMinutes { set { } }
        public string LabelForOneMinute { set { } }
        public string NoCompositeCommandsErrorCaption { set { } }
        public string ComboBoxCalendarsColumnNameCaption { set { } }
        public string ComboBoxTimeScalesColumnNameCaption { set { } }
    }
}
