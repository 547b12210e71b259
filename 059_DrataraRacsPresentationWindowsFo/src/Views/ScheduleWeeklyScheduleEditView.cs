// The plainest working form of a schedule's week dialog, which no file holds: a day a row, Monday first,
// its time values typed one a line as the lists show them (see PlainTimeValues), and the details of the
// day last entered below.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dratara.Cytabex.Application.Views.StandardView.Common;
using Dratara.Domain.Common.Enumeration;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>Edits the time values of a schedule's days of the week (day 0 is Monday).</summary>
    public class ScheduleWeeklyScheduleEditView : PlainFieldsEditView, IScheduleWeeklyScheduleEditView
    {
        /// <summary>
        /// One multiline box per day; the index equals the DayOfWeek value, with 0 for Monday.
        /// </summary>
        private readonly TextBox[] days = new TextBox[7];
        /// <summary>
        /// Details of the day last entered, built by ClearDetailsView, AddNewDetailAppointment and
        /// RefreshDetailsView.
        /// </summary>
        private readonly ListBox details = new ListBox { Height = 90 };
        /// <summary>
        /// Shows the input format hint together with the mode value codes.
        /// </summary>
        private readonly Label information = new Label { AutoSize = true };
        /// <summary>
        /// The week as last filled; DailySchedules takes IDs from it so that stored days keep them.
        /// It is never null.
        /// </summary>
        private DailySchedule[] week = new DailySchedule[0];
        /// <summary>
        /// Index of the box last entered; it stays 0, Monday, until a box gets focus.
        /// </summary>
        private int selectedDay;
        /// <summary>
        /// The "code=name" pairs built by FillControls and appended to the format hints.
        /// </summary>
        private string modeValuesText = "";

        public ScheduleWeeklyScheduleEditView()
        {
            Height = 640;
            // Added before the day rows, so the hint sits above them.
            AddRow("LabelInformation", "", information);
            var names = CalendarHelper.GetDayNames();
            for (var day = 0; day < 7; day++)
            {
                var box = days[day] = TextField("LabelDay" + day, names[day]);
                box.Multiline = true;
                box.Height = 50;
                // The for loop's variable is shared by all iterations; without this copy every
                // handler would see 7 once the loop ends.
                var thisDay = day;
                box.Enter += (s, e) =>
                {
                    // Set before the events fire, so a handler that calls
                    // GetDayOfWeekBySelectection already gets the entered day.
                    selectedDay = thisDay;
                    EventsHandler?.OnEditTimeValuesViewShowing();
                    EventsHandler?.OnEditDetailsRefresh();
                };
            }
            AddRow("LabelDayDetails", "Day details", details);
        }

        public new IScheduleWeeklyScheduleEditViewEvents EventsHandler
        {
            get => base.EventsHandler as IScheduleWeeklyScheduleEditViewEvents;
            set => base.EventsHandler = value;
        }

        public void FillControls(DailySchedule[] dailySchedules, IList<ScheduleModeValue> scheduleModeValues, int scheduleType)
        {
            // Null is kept as an empty week, so no day has stored values or IDs.
            week = dailySchedules ?? new DailySchedule[0];
            // Mode values with codes 1 and 2 named Open and Closed give "1=Open, 2=Closed".
            modeValuesText = string.Join(", ", (scheduleModeValues ?? new List<ScheduleModeValue>()).Select(v => v.Code + "=" + v.Name));
            for (var day = 0; day < 7; day++)
                days[day].Text = PlainTimeValues.Format(week.Where(d => d.DayOfWeek == day).SelectMany(d => d.TimeValues ?? new DailyScheduleTimeValue[0]));
        }

        /// <summary>
        /// The box last entered, or 0 if none has been entered yet.
        /// </summary>
        public int GetDayOfWeekBySelectection() => selectedDay;

        /// <summary>Time ranges are typed "08:00-16:00=value".</summary>
        public void ShowTimeRangeTimeValuesEditView() => information.Text = "HH:mm-HH:mm=value; " + modeValuesText;

        /// <summary>Time moments are typed "08:00=value".</summary>
        public void ShowTimeMomentTimeValuesEditView(int scheduleType) => information.Text = "HH:mm=value; " + modeValuesText;

        /// <summary>The days with time values or stored before, each with the values typed for it.</summary>
        public DailySchedule[] DailySchedules
        {
            get
            {
                var result = new List<DailySchedule>();
                for (byte day = 0; day < 7; day++)
                {
                    // The box's lines are parsed on every read, so each read builds new value
                    // objects.
                    var values = PlainTimeValues.Parse<DailyScheduleTimeValue>(days[day].Lines);
                    // The first stored entry for the day supplies the ID and ScheduleID.
                    var stored = week.FirstOrDefault(d => d.DayOfWeek == day);
                    // A day is skipped only when it is both empty and unstored. A stored Tuesday
                    // whose box was cleared is still returned, as DayOfWeek 1 with no values.
                    if (values.Count == 0 && stored == null) continue;
                    // The typed text carries no day, so each parsed value gets the day of its box.
                    values.ForEach(v => v.DayOfWeek = day);
                    // A day not stored before gets ID 0 and ScheduleID 0.
                    result.Add(new DailySchedule { ID = stored?.ID ?? 0, ScheduleID = stored?.ScheduleID ?? 0, DayOfWeek = day, TimeValues = values });
                }
                return result.ToArray();
            }
        }

        public void ClearDetailsView() => details.Items.Clear();

        public void AddNewDetailAppointment(int scheduleType, int id, int value, DateTime startTime, DateTime endTime, int dailyScheduleID, string description)
        {
            // Each line is the formatted range and value followed by the description.
            details.Items.Add(new DailyScheduleTimeValue { StartTime = startTime, EndTime = endTime, Value = value }.Format() + " " + description);
        }

        public void RefreshDetailsView() => details.Refresh();

        public string SelectionOutOfRangeMessageText { get; set; }
        public string SelectionOutOfRangeMessageTitle { get; set; }
        public string EndDateIsLessThanStartDateValidationMessageText { get; set; }
        public string TimeValuesAreNotSetAtZeroValidationMessageText { get; set; }
        public string DurationLessThanOneDayValidationMessageText { get; set; }
        public string ButtonAddTimeValueText { set { } }
        public string ButtonEditTimeValueText { set { } }
        public string ButtonRemoveTimeValueText { set { } }
        public string LabelStartTime { set { } }
        public string LabelEndTime { set { } }
        public string LabelValue { set { } }
        public string LabelDescription { set { } }
        public string GroupStartTimeText { set { } }
        public string GroupEndTimeText { set { } }
        public string GroupValueText { set { } }
        /// <summary>
        /// Finds the row by the name given in the constructor.
        /// </summary>
        public string GroupDayDetailsText { set => SetLabel("LabelDayDetails", value); }
        public string LabelFromBeginOfTheDay { set { } }
        public string LabelToEndOfTheDay { set { } }
        public string EndDateEqualsStartDateErrorCaption { set { } }
        public string EndDateIsLowerThanStartDateErrorCaption { set { } }
        public string ScheduleModeValueErrorCaption { set { } }
        public string LabelInformation { set => SetLabel("LabelInformation", value); }
        public string LabelTimeScale { set { } }
        public string LabelForMinutes { set { } }
        public string LabelForOneMinute { set { } }
        public string TimeRangeScheduleEditCaption { set { } }
        public string EventScheduleEditCaption { set { } }
        public string GridColumnStartTimeCaption { set { } }
        public string GridColumnRunAtCaption { get; set; }
        public string GridColumnEndTimeCaption { set { } }
        public string GridColumnValueCaption { set { } }
        public string ComboBoxValueColumnCodeCaption { set { } }
        public string ComboBoxValueColumnNameCaption { set { } }
        public string ComboBoxTimeScalesColumnNameCaption { set { } }
    }
}
