using System;

namespace Dratara.Infrastructure.Utils.Helpers
{
    public static class DateTimeHelper
    {
        /// <summary>
        /// The date part of <paramref name="date"/> joined with the time of day of <paramref name="time"/>.
        /// </summary>
        public static DateTime MargeDateAndTime(this DateTime date, DateTime time)
        {
            return date.Date + time.TimeOfDay;
        }
    }
}
