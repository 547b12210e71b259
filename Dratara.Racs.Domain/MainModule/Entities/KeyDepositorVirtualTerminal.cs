using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class KeyDepositorVirtualTerminal : NamedEntityBase
    {
        public bool IsOnline { get; set; }

        public string MacAddress { get; set; }

        public string OnlineStateDisplayText { get; set; }

        public VirtualController VirtualController { get; set; }
    }
}
