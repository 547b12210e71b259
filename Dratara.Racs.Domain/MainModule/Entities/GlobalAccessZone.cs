using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class GlobalAccessZone : NamedEntityBase
    {
        public int PassbackActivityScheduleID { get; set; }

        public object PassbackMode { get; set; }

        public int PassbackResetScheduleID { get; set; }

        public int PassbackTimeout { get; set; }

        public byte State { get; set; }
    }
}
