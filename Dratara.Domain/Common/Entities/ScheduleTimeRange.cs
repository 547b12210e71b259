using System;

namespace Dratara.Domain.Common.Entities
{
    /// <summary>
    /// A stretch of a day and the schedule's value (mode, policy or state) during it; a time
    /// moment has the same start and end.
    /// </summary>
    public class ScheduleTimeRange
    {
        public string Description { get; set; }

        public DateTime EndTime { get; set; }

        public DateTime StartTime { get; set; }

        public int Value { get; set; }

        /// <summary>
        /// The range as the lists show it ("08:00-16:00=1"; a moment as "08:00=1").
        /// </summary>
        public string Format()
        {
            var time = StartTime.TimeOfDay == EndTime.TimeOfDay
                ? StartTime.ToString("HH:mm")
                : StartTime.ToString("HH:mm") + "-" + EndTime.ToString("HH:mm");
            return time + "=" + Value;
        }
    }
}
