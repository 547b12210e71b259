/*
 * Supplies the generic organization assignment list with the organization-to-communication-server
 * links. LinksOf fetches an organization's links, and ObjectIdOf reads the server each link names.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The organizations the communication server MasterDetailsViewParameters.Id is assigned to (its document's organizations tab).
    /// </summary>
    [ViewPresenter]
    public class CommunicationServerOrganizationAssignedListViewPresenter : ObjectOrganizationAssignedListViewPresenter<OrganizationCommunicationServer>
    {
        public CommunicationServerOrganizationAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The communication server object code, the same one the server's other presenters use.
        /// </summary>
        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CommunicationServer;

        /// <summary>
        /// The links of one organization, looked up by its id through the Organizations service.
        /// </summary>
        protected override IEnumerable<OrganizationCommunicationServer> LinksOf(int organizationId) => Organizations.GetCommunicationServers(organizationId);

        /// <summary>
        /// The communication server id that a link points to.
        /// </summary>
        protected override int ObjectIdOf(OrganizationCommunicationServer link) => link.CommunicationServerID;
    }
}
