/*
 * Holds one imported schedule exception with its optional dates, calendar name and byte codes.
 */
using System;
using System.Collections.Generic;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// An imported exception of a schedule (see SpecialEvent), with its time values.
    /// </summary>
    public class SpecialEventData
    {
        public string Name { get; set; }

        public byte SpecialEventType { get; set; }

        /// <summary>
        /// The three dates are nullable; through DataMapper a null one clears a nullable target and
        /// leaves a non-nullable one as it was.
        /// </summary>
        public DateTime? Date { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        public string CalendarName { get; set; }

        public byte CalendarEntryType { get; set; }

        public string WeekNDay { get; set; }

        public byte EventPriority { get; set; }

        /// <summary>
        /// TimeValues starts as an empty list, so readers need no null check unless a source
        /// assigns null.
        /// </summary>
        public ICollection<SpecialEventTimeValueData> TimeValues { get; set; } = new List<SpecialEventTimeValueData>();
    }
}
