using System.Collections.Generic;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AlarmSystemVirtualTerminal : NamedEntityBase
    {
        public string Address { get; set; }

        public bool AutoTimeSync { get; set; }

        public int AutoTimeSyncTimerInterval { get; set; }

        public ICollection<VirtualTerminalFunctionKey> FunctionKeys { get; set; }

        public bool IsOnline { get; set; }

        public string OnlineStateDisplayText { get; set; }

        public int Port { get; set; }

        public bool ReceiveEvents { get; set; }

        public string UserCode { get; set; }

        public string UserFriendlyName { get; set; }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }
    }
}
