using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class FireProtectionSystemVirtualTerminal : NamedEntityBase
    {
        public object FireProtectionSystemState { get; set; }

        public object FunctionKeys { get; set; }

        public bool IsOnline { get; set; }
    }
}
