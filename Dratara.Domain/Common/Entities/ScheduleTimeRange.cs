using System;

namespace Dratara.Domain.Common.Entities
{
    public class ScheduleTimeRange
    {
        public string Description { get; set; }

        public DateTime EndTime { get; set; }

        public DateTime StartTime { get; set; }

        public int Value { get; set; }
    }
}
