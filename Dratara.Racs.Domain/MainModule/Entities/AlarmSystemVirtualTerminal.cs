using System.Collections.Generic;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AlarmSystemVirtualTerminal : VirtualTerminal
    {
        public string Address { get; set; }

        public object AutoTimeSync { get; set; }

        public int AutoTimeSyncTimerInterval { get; set; }

        public ICollection<VirtualTerminalFunctionKey> FunctionKeys { get; set; }

        public int Port { get; set; }

        public object ReceiveEvents { get; set; }

        public string UserCode { get; set; }

    }
}
