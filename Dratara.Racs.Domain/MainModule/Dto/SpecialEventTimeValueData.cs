using System;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// An imported time range (or moment) and its value as the source writes it (a number, or
    /// the policy's name or the attendance mode's code for such schedules).
    /// </summary>
    public class SpecialEventTimeValueData
    {
        public DateTime StartTime { get; set; }

        public DateTime EndTime { get; set; }

        public string Value { get; set; }
    }
}
