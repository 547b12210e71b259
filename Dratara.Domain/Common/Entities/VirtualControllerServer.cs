using Dratara.Domain.Core;

namespace Dratara.Domain.Common.Entities
{
    public class VirtualControllerServer : NamedEntityBase
    {
        public string Address { get; set; }

        public int Port { get; set; }

        public byte SecurityMode { get; set; }

        public byte ServerState { get; set; }

        public string UID { get; set; }

        /// <summary>
        /// The communication server the controller server runs under.
        /// </summary>
        public int CommunicationServerID { get; set; }
    }
}
