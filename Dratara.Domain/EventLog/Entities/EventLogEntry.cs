using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Domain.Core;

namespace Dratara.Domain.EventLog.Entities
{
    /// <summary>
    /// One logged event: when it happened, where (network, controller) and who caused it.
    /// </summary>
    public class EventLogEntry : EntityBase
    {
        /// <summary>
        /// The access point the entry was logged at (a passage through it), if any.
        /// </summary>
        public int? AccessPointID { get; set; }

        public bool Alarm { get; set; }

        public int CategoryID { get; set; }

        public string Comment { get; set; }

        public int? ControllerID { get; set; }

        public string Details { get; set; }

        public Event Event { get; set; }

        /// <summary>
        /// The logged event's ID (the key the entry keeps of <see cref="Event"/>), and what the lists show of the event:
        /// its code, description and notify level.
        /// </summary>
        public int? EventID { get; set; }

        public string DisplayEventCode => Event?.DisplayCode;

        public string EventDescription => Event?.Description;

        public byte? NotifyLevel => Event?.NotifyLevel;

        public string EventName { get; set; }

        /// <summary>The name of the logged event's source type, as the event log list shows it (its presenter sets it).</summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public string SourceTypeDisplayText { get; set; }

        public int? Function { get; set; }

        public DateTime LoggedOn { get; set; }

        public DateTime LoggedOnUtc => LoggedOn.ToUniversalTime();

        public int? NetworkID { get; set; }

        public int? PersonID { get; set; }

        public int? PersonType { get; set; }

        public byte Severity { get; set; }

        public byte State { get; set; }

        public string UserExternalIdentifier { get; set; }

        /// <summary>
        /// The codes of the events a controller logs when it is ready again (service mode, normal
        /// mode without and with access control).
        /// </summary>
        public static readonly int[] SystemReadyEventCodes = { 803, 804, 805 };

        /// <summary>
        /// True when the entry tells that its controller is ready again.
        /// </summary>
        public bool IsSystemReadyEvent()
        {
            return Event != null && Array.IndexOf(SystemReadyEventCodes, Event.Code) >= 0;
        }

        public ICollection<EventLogEntryFlag> Flags { get; set; }

        /// <summary>
        /// True when the operator has flagged this entry.
        /// </summary>
        public bool HasFlagFor(int operatorId)
        {
            return Flags != null && Flags.Any(flag => flag.OperatorID == operatorId);
        }
    }
}
