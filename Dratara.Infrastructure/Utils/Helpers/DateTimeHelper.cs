using System;

namespace Dratara.Infrastructure.Utils.Helpers
{
    public static class DateTimeHelper
    {
        /// <summary>
        /// The date part of <paramref name="date"/> joined with the time of day of <paramref name="time"/>; none where no
        /// date is given (an empty date editor's value, DateTime.MinValue).
        /// </summary>
        public static DateTime? MargeDateAndTime(this DateTime date, DateTime time)
        {
            return date == DateTime.MinValue ? (DateTime?)null : date.Date + time.TimeOfDay;
        }

        /// <summary>
        /// The time of day of <paramref name="value"/> as a time editor shows it (on day zero); day zero at midnight when
        /// there is no value.
        /// </summary>
        public static DateTime ToTimeEditValue(this DateTime? value)
        {
            return value == null ? new DateTime(0) : new DateTime(value.Value.TimeOfDay.Ticks);
        }
    }
}
