using System.Collections.Generic;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class FireProtectionSystemVirtualTerminal : NamedEntityBase
    {
        public object FireProtectionSystemState { get; set; }

        public ICollection<VirtualTerminalFunctionKey> FunctionKeys { get; set; }

        public bool IsOnline { get; set; }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }
    }
}
