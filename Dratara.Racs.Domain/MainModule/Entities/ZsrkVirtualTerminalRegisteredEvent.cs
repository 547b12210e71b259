using Dratara.Domain.EventLog.Entities;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class ZsrkVirtualTerminalRegisteredEvent
    {
        public string CourtCode { get; set; }

        public string EventCode { get; set; }

        public EventLogEntry EventLogEntry { get; set; }

        public static object Status { get; set; }

        public object ZsrkUid { get; set; }
    }
}
