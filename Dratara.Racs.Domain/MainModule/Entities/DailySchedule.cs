using System.Collections.Generic;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class DailySchedule : EntityBase
    {
        /// <summary>The day of the week: Monday 0 to Sunday 6.</summary>
        public byte DayOfWeek { get; set; }

        public int ScheduleID { get; set; }

        public ICollection<DailyScheduleTimeValue> TimeValues { get; set; }
    }
}
