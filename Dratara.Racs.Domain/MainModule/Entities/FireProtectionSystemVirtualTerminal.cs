using System.Collections.Generic;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class FireProtectionSystemVirtualTerminal : VirtualTerminal
    {
        public object FireProtectionSystemState { get; set; }

        public ICollection<VirtualTerminalFunctionKey> FunctionKeys { get; set; }

    }
}
