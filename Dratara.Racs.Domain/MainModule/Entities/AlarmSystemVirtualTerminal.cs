/*
 * A virtual terminal of an alarm system, with an address and port, a user code, nullable time-sync
 * and event-receiving settings, and its function keys.
 */
using System.Collections.Generic;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AlarmSystemVirtualTerminal : VirtualTerminal
    {
        public string Address { get; set; }

        public bool? AutoTimeSync { get; set; }

        public int? AutoTimeSyncTimerInterval { get; set; }

        public ICollection<VirtualTerminalFunctionKey> FunctionKeys { get; set; }

        public int Port { get; set; }

        public bool? ReceiveEvents { get; set; }

        public string UserCode { get; set; }

    }
}
