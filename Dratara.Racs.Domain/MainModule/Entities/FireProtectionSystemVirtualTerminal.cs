/*
 * Base VirtualTerminal of the Fps terminal classes, adding a byte system state and function keys.
 */
using System.Collections.Generic;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class FireProtectionSystemVirtualTerminal : VirtualTerminal
    {
        public byte FireProtectionSystemState { get; set; }

        public ICollection<VirtualTerminalFunctionKey> FunctionKeys { get; set; }

    }
}
