using Dratara.Domain.Communication.Entities;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class OrganizationCommunicationServer : OrganizationObject
    {
        public CommunicationServer CommunicationServer { get; set; }

        public int CommunicationServerID { get; set; }

        public string CommunicationServerUserFriendlyName { get; set; }

        public byte State { get; set; }
    }
}
