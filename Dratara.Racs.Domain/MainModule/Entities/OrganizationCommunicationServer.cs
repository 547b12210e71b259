using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class OrganizationCommunicationServer : EntityBase
    {
        public CommunicationServer CommunicationServer { get; set; }

        public int CommunicationServerID { get; set; }

        public string CommunicationServerUserFriendlyName { get; set; }

        public int OrganizationID { get; set; }

        public byte State { get; set; }
    }
}
