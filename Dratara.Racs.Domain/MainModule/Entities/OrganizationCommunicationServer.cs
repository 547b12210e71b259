/*
 * Links an organization to a communication server from the communication domain, storing a display
 * name that CommunicationServerName passes through for organization lists.
 */
using Dratara.Domain.Communication.Entities;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class OrganizationCommunicationServer : OrganizationObject
    {
        public CommunicationServer CommunicationServer { get; set; }

        public int CommunicationServerID { get; set; }

        public string CommunicationServerUserFriendlyName { get; set; }

        /// <summary>The server's name, as 062's organization lists read it.</summary>
        public string CommunicationServerName => CommunicationServerUserFriendlyName;

        /// <summary>
        /// List-row state; OperationState.DeletedByAnotherUser, 4, marks a row another user
        /// deleted.
        /// </summary>
        public byte State { get; set; }
    }
}
