using Dratara.Domain.Core;

namespace Dratara.Domain.EventLog.Entities
{
    /// <summary>
    /// A saved layout of the event log list, chosen by its display name.
    /// </summary>
    public class EventLogViewLayout : EntityBase
    {
        public string DisplayName { get; set; }
    }
}
