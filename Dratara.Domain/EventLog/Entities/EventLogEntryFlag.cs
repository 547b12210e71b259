using Dratara.Domain.Core;

namespace Dratara.Domain.EventLog.Entities
{
    /// <summary>
    /// A mark an operator put on an event log entry, to come back to it.
    /// </summary>
    public class EventLogEntryFlag : EntityBase
    {
        public int EventLogEntryID { get; set; }

        public int OperatorID { get; set; }
    }
}
