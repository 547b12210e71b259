using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class FpsPolon6000VirtualTerminal : NamedEntityBase
    {
        public string Address { get; set; }

        public int Port { get; set; }

        public VirtualController VirtualController { get; set; }
    }
}
