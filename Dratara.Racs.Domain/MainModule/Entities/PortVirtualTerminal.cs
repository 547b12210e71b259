/*
 * A virtual terminal bound to a port terminal by PortTerminalID, with an optional device and that
 * device's name.
 */
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class PortVirtualTerminal : VirtualTerminal
    {
        public int? DeviceID { get; set; }

        public string DeviceName { get; set; }

        public int PortTerminalID { get; set; }
    }
}
