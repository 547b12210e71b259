using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class FireProtectionSystemVirtualTerminal : VirtualTerminal
    {
        public object FireProtectionSystemState { get; set; }

        public object FunctionKeys { get; set; }

    }
}
