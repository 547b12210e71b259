using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Dratara.Infrastructure.Utils.Helpers
{
    /// <summary>
    /// Calendar helpers. Weeks start on Monday: Monday is day 0 and Sunday day 6.
    /// </summary>
    public static class CalendarHelper
    {
        public static int GetNormalizedDayOfWeek(DayOfWeek dayOfWeek)
        {
            return ((int)dayOfWeek + 6) % 7;
        }

        /// <summary>
        /// The names of the days of the week in the current culture, Monday first.
        /// </summary>
        public static string[] GetDayNames()
        {
            var names = CultureInfo.CurrentCulture.DateTimeFormat.DayNames;
            return Enumerable.Range(0, 7).Select(day => names[(day + 1) % 7]).ToArray();
        }

        public static IEnumerable<DateTime> SelectDatesByPredicate(int year, Func<DateTime, bool> predicate = null)
        {
            return SelectDatesByPredicate(new DateTime(year, 1, 1), new DateTime(year, 12, 31), predicate);
        }

        /// <summary>
        /// Every date from <paramref name="startDate"/> to <paramref name="endDate"/> (both included)
        /// that satisfies the predicate; all of them when there is none.
        /// </summary>
        public static IEnumerable<DateTime> SelectDatesByPredicate(DateTime startDate, DateTime endDate, Func<DateTime, bool> predicate = null)
        {
            for (var date = startDate.Date; date <= endDate.Date; date = date.AddDays(1))
            {
                if (predicate == null || predicate(date))
                    yield return date;
            }
        }
    }
}
