// The plainest working form of a schedule's week details, which no file holds: a line a day, Monday first,
// with its time values as the lists show them.
using System.Collections.Generic;
using System.Linq;
using Dratara.Cytabex.Application.Views.StandardView.Common;
using Dratara.Domain.Common.Enumeration;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>Shows the time values of a schedule's days of the week (day 0 is Monday).</summary>
    public class ScheduleWeeklyScheduleDetailsView : TextDetailsView, IScheduleWeeklyScheduleDetailsView
    {
        public new IScheduleWeeklyScheduleDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IScheduleWeeklyScheduleDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>Shown (its tab chosen), the pane is the first target of the commands: its Edit edits the week.</summary>
        protected override void OnVisibleChanged(System.EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                OnActivated();
            }
        }

        public void FillControls(DailySchedule[] dailySchedules, IList<ScheduleModeValue> scheduleModeValues, int scheduleType)
        {
            var names = CalendarHelper.GetDayNames();
            ShowLines(Enumerable.Range(0, 7).Select(day => names[day] + ": " + string.Join(", ", (dailySchedules ?? new DailySchedule[0])
                .Where(d => d.DayOfWeek == day).SelectMany(d => d.TimeValues ?? new DailyScheduleTimeValue[0]).OrderBy(t => t.StartTime).Select(t => t.Format()))).ToArray());
        }

        public string LabelForMinutes { set { } }
        public string LabelForOneMinute { set { } }
    }
}
