// The plainest working form of the access rules' schedule preview (ScheduleTimelineControlNew), which no file holds:
// 059's ScheduleTimelineControl (a row a day of the week, the time ranges coloured by their schedule mode values) with
// the settings that the rules list gives it.
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>A week's timeline of a schedule.</summary>
    public class ScheduleTimelineControlNew : ScheduleTimelineControl
    {
        private bool _enableDayOfWeek = true;

        /// <summary>How many days (rows, from Monday) the timeline shows at once.</summary>
        public int NumberOfDays
        {
            get => ScheduleControl.TimelineView.ResourcesPerPage;
            set => ScheduleControl.TimelineView.ResourcesPerPage = value;
        }

        /// <summary>Whether the rows are captioned with the names of their days.</summary>
        public bool EnableDayOfWeek
        {
            get => _enableDayOfWeek;
            set
            {
                _enableDayOfWeek = value;
                var dayNames = CalendarHelper.GetDayNames();
                foreach (var resource in ScheduleControl.DataStorage.Resources.Items)
                {
                    resource.Caption = value ? dayNames[resource.Id.AsIntValue()].FirstCharToUpper() : string.Empty;
                }
            }
        }

        /// <summary>How the time scale is marked (kept for the scale's drawing; the scheduler stand-in draws no scale).</summary>
        public TickMarkMode TickMarkMode { get; set; }

        /// <summary>What the time scale's marks stand for (kept like <see cref="TickMarkMode"/>).</summary>
        public TickMarkType TickMarkType { get; set; }
    }
}
