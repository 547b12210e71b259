using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class FpsPolon4000VirtualTerminal : NamedEntityBase
    {
        public string ConfigurationFilePath { get; set; }

        public int SerialPortBaudRate { get; set; }

        public string SerialPortName { get; set; }

        public VirtualController VirtualController { get; set; }
    }
}
