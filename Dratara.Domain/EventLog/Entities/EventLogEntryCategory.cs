using Dratara.Domain.Core;

namespace Dratara.Domain.EventLog.Entities
{
    public class EventLogEntryCategory : NamedEntityBase
    {
        public int? Color { get; set; }

        public string DisplayDescription { get; set; }

        public string DisplayName { get; set; }
    }
}
