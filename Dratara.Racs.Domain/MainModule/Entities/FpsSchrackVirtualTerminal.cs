using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class FpsSchrackVirtualTerminal : NamedEntityBase
    {
        public VirtualController VirtualController { get; set; }
    }
}
