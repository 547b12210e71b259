/*
 * A named, stored endpoint: an IP address held as text, and a port.
 */
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class TcpSettings : NamedEntityBase
    {
        public string IpAddress { get; set; }

        public int Port { get; set; }
    }
}
