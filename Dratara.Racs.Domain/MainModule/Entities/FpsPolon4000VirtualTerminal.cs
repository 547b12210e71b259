/*
 * Fire protection terminal reached over a serial port, by port name and baud rate, with a
 * configuration file path.
 */
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class FpsPolon4000VirtualTerminal : FireProtectionSystemVirtualTerminal
    {
        public string ConfigurationFilePath { get; set; }

        public int SerialPortBaudRate { get; set; }

        public string SerialPortName { get; set; }

    }
}
