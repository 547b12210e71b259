/*
 * Holds one saved event log filter as a named entity. Each criterion is a plain string per kind of
 * source or attribute (doors, events, persons, severities and more), alongside a result limit and
 * a time range made of a type byte and optional start and end times. The class only stores these
 * values: nothing in it parses the strings or checks them against each other, and Clone relies on
 * the base class's CloneEntity.
 */
using System;
using Dratara.Domain.Core;

namespace Dratara.Domain.EventLog.Entities
{
    public class EventLogFilter : NamedEntityBase
    {
        public string ActionStatuses { get; set; }

        public string CommunicationServers { get; set; }

        public string NotifyLevels { get; set; }

        public string VirtualControllers { get; set; }

        public string VirtualTerminals { get; set; }

        public string AccessZones { get; set; }

        public string AlarmSystemInputs { get; set; }

        public string AlarmZones { get; set; }

        public string Assets { get; set; }

        public string AutomationPoints { get; set; }

        public string Categories { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public EventLogFilter Clone()
        {
            return CloneEntity<EventLogFilter>();
        }

        public string Controllers { get; set; }

        public string Details { get; set; }

        /// <summary>
        /// Backing field of DisplayName; while it is null, DisplayName returns Name, so assigning
        /// null brings back that fallback.
        /// </summary>
        private string _displayName;

        /// <summary>
        /// The name the trees show: the one stored for it, else the filter's name.
        /// </summary>
        public string DisplayName
        {
            get { return _displayName ?? Name; }
            set { _displayName = value; }
        }

        public string Doors { get; set; }

        public string Events { get; set; }

        public string FireProtectionSystemInputs { get; set; }

        public string FunctionKeys { get; set; }

        public string Groups { get; set; }

        public string Inputs { get; set; }

        public int LimitResult { get; set; }

        public string Locations { get; set; }

        public string Networks { get; set; }

        public string Persons { get; set; }

        public string Points { get; set; }

        public string PointSources { get; set; }

        public string Severities { get; set; }

        public string Sources { get; set; }

        public DateTime? TimeRangeEnd { get; set; }

        public DateTime? TimeRangeStart { get; set; }

        /// <summary>
        /// Stored as a raw byte, not as a typed enumeration, so any value from 0 to 255 is
        /// accepted.
        /// </summary>
        public byte TimeRangeType { get; set; }

        public string Users { get; set; }
    }
}
