/*
 * Supplies the organization tab for visit zones with two pieces. LinksOf fetches an organization's
 * visit zone links from the Organizations service. ObjectIdOf takes the zone ID out of each link,
 * so the base class can relate links to the zone.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The organizations the visit zone MasterDetailsViewParameters.Id is assigned to (its document's organizations tab).
    /// </summary>
    [ViewPresenter]
    public class VisitZoneOrganizationAssignedListViewPresenter : ObjectOrganizationAssignedListViewPresenter<OrganizationVisitZone>
    {
        public VisitZoneOrganizationAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.VisitZone;

        protected override IEnumerable<OrganizationVisitZone> LinksOf(int organizationId) => Organizations.GetAssignedVisitZones(organizationId);

        /// <summary>
        /// This returns the link's VisitZoneID, not its organization ID.
        /// </summary>
        protected override int ObjectIdOf(OrganizationVisitZone link) => link.VisitZoneID;
    }
}
