using System;
using Dratara.Domain.Core;
namespace Dratara.Domain.EventLog.Entities
{
    public class EventLogEntryCategory : NamedEntityBase
    {
        public int? Color { get; set; }

        private string _displayDescription;

        private string _displayName;

        /// <summary>The description the lists show: the category's own where none other is given.</summary>
        public string DisplayDescription { get => _displayDescription ?? Description; set => _displayDescription = value; }

        /// <summary>The name the lists and the events' category columns show: the category's own where none other is given.</summary>
        public string DisplayName { get => _displayName ?? Name; set => _displayName = value; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public EventLogEntryCategory Clone()
        {
            return CloneEntity<EventLogEntryCategory>();
        }
    }
}
