using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Domain.Core;

namespace Dratara.Domain.Common.Entities
{
    /// <summary>
    /// An exception of a schedule: on a date, a range of dates, the days of a calendar or a
    /// weekday of the month (WeekNDay), the schedule takes the exception's time values instead of
    /// its weekly ones; of two exceptions on one day the higher priority wins.
    /// </summary>
    public class SpecialEvent : NamedEntityBase
    {
        public int ScheduleID { get; set; }

        /// <summary>
        /// How the days are given (a date, a range of dates, a calendar, a weekday of the month).
        /// </summary>
        public byte SpecialEventType { get; set; }

        public DateTime? Date { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        public int? CalendarID { get; set; }

        /// <summary>
        /// The kind of the calendar's entries the exception applies on.
        /// </summary>
        public byte CalendarEntryType { get; set; }

        public string WeekNDay { get; set; }

        public byte EventPriority { get; set; }

        public ICollection<SpecialEventTimeValue> TimeValues { get; set; } = new List<SpecialEventTimeValue>();

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }

        /// <summary>
        /// The days as the list shows them: the date, the range of dates or the weekday of the
        /// month (empty for a calendar's days).
        /// </summary>
        public string FormatedPeriod
        {
            get
            {
                if (Date.HasValue)
                    return Date.Value.ToShortDateString();
                if (StartDate.HasValue || EndDate.HasValue)
                    return (StartDate.HasValue ? StartDate.Value.ToShortDateString() : string.Empty) + " - " +
                           (EndDate.HasValue ? EndDate.Value.ToShortDateString() : string.Empty);
                return WeekNDay ?? string.Empty;
            }
        }

        /// <summary>
        /// The time values as the list shows them, in the order of their start.
        /// </summary>
        public string FormatedTimeValues
        {
            get
            {
                return TimeValues == null
                    ? string.Empty
                    : string.Join(", ", TimeValues.OrderBy(t => t.StartTime).Select(t => t.Format()));
            }
        }
    }
}
