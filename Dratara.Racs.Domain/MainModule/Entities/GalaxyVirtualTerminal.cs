using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class GalaxyVirtualTerminal : NamedEntityBase
    {
        public VirtualController VirtualController { get; set; }
    }
}
