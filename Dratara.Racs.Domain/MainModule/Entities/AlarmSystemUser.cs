using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AlarmSystemUser : NamedEntityBase
    {
        public int AlarmSystemID { get; set; }

        public string AlarmSystemName { get; set; }

        public string AlarmSystemUserFriendlyName { get; set; }

        public byte State { get; set; }

        public byte SynchronizationState { get; set; }

        public int VirtualTerminalID { get; set; }
    }
}
