using Dratara.Domain.Core;

namespace Dratara.Domain.EventLog.Entities
{
    public class EventLogEntry : EntityBase
    {
        public bool Alarm { get; set; }

        public int CategoryID { get; set; }

        public string Comment { get; set; }

        public int? ControllerID { get; set; }

        public string Details { get; set; }

        public object Event { get; set; }

        public string EventName { get; set; }

        public int? Function { get; set; }

        public object LoggedOn { get; set; }

        public int NetworkID { get; set; }

        public int? PersonID { get; set; }

        public int? PersonType { get; set; }

        public object Severity { get; set; }

        public byte State { get; set; }
    }
}
