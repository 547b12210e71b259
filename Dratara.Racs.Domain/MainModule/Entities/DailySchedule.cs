using System.Collections.Generic;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class DailySchedule
    {
        public object DayOfWeek { get; set; }

        public int ScheduleID { get; set; }

        public ICollection<object> TimeValues { get; set; }
    }
}
