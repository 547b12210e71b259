using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class OrganizationKeyDepositorVirtualTerminal : EntityBase
    {
        public int AccessLevel { get; set; }

        public int GrantedBy { get; set; }

        public KeyDepositorVirtualTerminal KeyDepositorVirtualTerminal { get; set; }

        public int KeyDepositorVirtualTerminalID { get; set; }

        public int OrganizationID { get; set; }

        public byte State { get; set; }
    }
}
