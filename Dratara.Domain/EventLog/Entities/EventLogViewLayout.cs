using Dratara.Domain.Core;

namespace Dratara.Domain.EventLog.Entities
{
    /// <summary>
    /// A saved layout of the event log list, chosen by its display name: the grid's layout as the list gives it.
    /// </summary>
    public class EventLogViewLayout : EntityBase
    {
        public string DisplayName { get; set; }

        public byte[] Layout { get; set; }
    }
}
