using System.Collections.Generic;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class Calendar : NamedEntityBase
    {
        /// <summary>
        /// The calendar's dates (its entries).
        /// </summary>
        public ICollection<CalendarEntry> DateList { get; set; }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public Calendar Clone()
        {
            return CloneEntity<Calendar>();
        }

        public static Calendar CreateNew(string name)
        {
            return new Calendar { Name = name };
        }
    }
}
