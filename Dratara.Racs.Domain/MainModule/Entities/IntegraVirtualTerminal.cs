using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class IntegraVirtualTerminal : NamedEntityBase
    {
        public byte State { get; set; }

        public VirtualController VirtualController { get; set; }
    }
}
