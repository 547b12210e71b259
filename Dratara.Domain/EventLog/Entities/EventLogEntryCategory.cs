using System;
using Dratara.Domain.Core;
namespace Dratara.Domain.EventLog.Entities
{
    public class EventLogEntryCategory : NamedEntityBase
    {
        public int? Color { get; set; }

        public string DisplayDescription { get; set; }

        public string DisplayName { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public EventLogEntryCategory Clone()
        {
            return CloneEntity<EventLogEntryCategory>();
        }
    }
}
