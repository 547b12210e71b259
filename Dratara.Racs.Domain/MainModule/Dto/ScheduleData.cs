/*
 * Imported schedule with its daily schedules and exceptions; Type is a byte code and
 * ScheduleDefault is its default value as text.
 */
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class ScheduleData
    {
        public ICollection<DailyScheduleData> DailySchedules { get; set; }

        public ICollection<SpecialEventData> Exceptions { get; set; }

        public string Name { get; set; }

        public string ScheduleDefault { get; set; }

        public byte Type { get; set; }
    }
}
