/*
 * Shows which organizations a given network is assigned to. The base presenter gets the
 * organization-to-network links of an organization through LinksOf, and reads the network each
 * link points at through ObjectIdOf. Only the entity type and these two mappings are specific to
 * networks.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The organizations the network MasterDetailsViewParameters.Id is assigned to (its document's organizations tab).
    /// </summary>
    [ViewPresenter]
    public class NetworkOrganizationAssignedListViewPresenter : ObjectOrganizationAssignedListViewPresenter<OrganizationNetwork>
    {
        public NetworkOrganizationAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Network;

        /// <summary>
        /// Organizations is taken from the base type; this supplies the organization's network
        /// links.
        /// </summary>
        protected override IEnumerable<OrganizationNetwork> LinksOf(int organizationId) => Organizations.GetNetworks(organizationId);

        /// <summary>
        /// The link is matched to a network by its NetworkID alone.
        /// </summary>
        protected override int ObjectIdOf(OrganizationNetwork link) => link.NetworkID;
    }
}
