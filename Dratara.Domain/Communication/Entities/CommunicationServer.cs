using Dratara.Domain.Core;

namespace Dratara.Domain.Communication.Entities
{
    public class CommunicationServer : NamedEntityBase
    {
        public int AutomaticDevicesSynchronizationScheduleID { get; set; }

        public byte ConnectionState { get; set; }

        public string LastConnectionErrorDescription { get; set; }

        public byte SecurityMode { get; set; }

        public byte ServerState { get; set; }

        public string ServiceAddress { get; set; }

        public int ServicePort { get; set; }

        /// <summary>The service's address and port as the lists show them (address:port).</summary>
        public string AddressWithPort => ServiceAddress + ":" + ServicePort;

        public byte State { get; set; }

        public string UID { get; set; }

        /// <summary>
        /// The server is the one that runs the communication now.
        /// </summary>
        public bool IsActive { get; set; }
    }
}
