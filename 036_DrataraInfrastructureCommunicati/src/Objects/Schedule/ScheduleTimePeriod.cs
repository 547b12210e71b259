/*
 * Holds one schedule time window as a from and to time of day. It is read from and written to four
 * BCD bytes in the order from-hour, from-minute, to-hour, to-minute. A window with both times at
 * midnight counts as an empty slot.
 */
using System;
using System.Linq;
using Dratara.Infrastructure.Communication.VCX.Utils;

namespace Dratara.Infrastructure.Communication.VCX.Objects.Schedule
{
    public class ScheduleTimePeriod
    {
        public TimeSpan TimeFrom;
        public TimeSpan TimeTo;

        public ScheduleTimePeriod(){}

        public ScheduleTimePeriod(byte[] bytes)
        {
            var hours = VCXUtils.BCDToDecimal(bytes[0]);
            var minutes = VCXUtils.BCDToDecimal(bytes[1]);
            // An unused slot filled with 0xFF decodes to 165 and is rejected here, which lets
            // VCXScheduleEntry drop it by catching the exception.
            if (hours > 23 || minutes > 59)
            {
                throw new VCXScheduleException("Not a valid time-from value");
            }
            TimeFrom = new TimeSpan(hours, minutes, 0);
            hours = VCXUtils.BCDToDecimal(bytes[2]);
            minutes = VCXUtils.BCDToDecimal(bytes[3]);

            if (hours > 23 || minutes > 59)
            {
                throw new VCXScheduleException("Not a valid time-to value");
            }
            TimeTo = new TimeSpan(hours, minutes, 0);
        }

        public bool IsValid()
        {
            // For example 08:30 to 17:45 is valid, while 17:45 to 08:30 or 08:30 to 08:30 is not.
            return (TimeFrom.TotalSeconds == 0 && TimeTo.TotalSeconds == 0) || TimeFrom < TimeTo;
        }

        public byte[] GetBytes()
        {
            return new[]
            {
                VCXUtils.DecimalToBCD((byte) TimeFrom.Hours), VCXUtils.DecimalToBCD((byte) TimeFrom.Minutes),
                VCXUtils.DecimalToBCD((byte) TimeTo.Hours), VCXUtils.DecimalToBCD((byte) TimeTo.Minutes)
            };
        }
    }
}
