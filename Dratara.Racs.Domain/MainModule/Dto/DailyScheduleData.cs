/*
 * One imported day of a schedule: the day of week as a byte, with its time values.
 */
using System.Collections.Generic;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class DailyScheduleData
    {
        public byte DayOfWeek { get; set; }

        public ICollection<DailyScheduleTimeValueData> TimeValues { get; set; }
    }
}
