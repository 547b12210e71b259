using Dratara.Domain.Common.Entities;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// One time range (or moment) of a weekly schedule's day and the value it sets.
    /// </summary>
    public class DailyScheduleTimeValue : ScheduleTimeRange
    {
        public int ID { get; set; }

        public int DailyScheduleID { get; set; }

        public byte DayOfWeek { get; set; }
    }
}
