using System;
using Dratara.Domain.Core;

namespace Dratara.Domain.Common.Entities
{
    public class CalendarEntry : EntityBase
    {
        public DateTime? Date { get; set; }

        public DateTime? EndDate { get; set; }

        public DateTime? StartDate { get; set; }

        public byte Type { get; set; }

        /// <summary>
        /// The calendar the entry belongs to.
        /// </summary>
        public int CalendarID { get; set; }

        /// <summary>
        /// An entry for one whole day.
        /// </summary>
        public static CalendarEntry CreateNew(DateTime date)
        {
            return new CalendarEntry { Date = date.Date, StartDate = date.Date, EndDate = date.Date };
        }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }
    }
}
