/*
 * Fills the organizations tab of the attendance zone document by adapting the generic
 * object-organization list to OrganizationAttendanceZone links. LinksOf reads the attendance zone
 * links of one organization, and ObjectIdOf takes the zone id out of each link. The base
 * ObjectOrganizationAssignedListViewPresenter works through these two hooks.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The organizations the attendance zone MasterDetailsViewParameters.Id is assigned to (its document's organizations tab).
    /// </summary>
    [ViewPresenter]
    public class AttendanceZoneOrganizationAssignedListViewPresenter : ObjectOrganizationAssignedListViewPresenter<OrganizationAttendanceZone>
    {
        public AttendanceZoneOrganizationAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AttendanceZone;

        /// <summary>
        /// Keyed by organization id, so it returns every attendance zone link of that organization,
        /// not the links of one zone.
        /// </summary>
        protected override IEnumerable<OrganizationAttendanceZone> LinksOf(int organizationId) => Organizations.GetAttendanceZones(organizationId);

        /// <summary>
        /// Reads only the zone side of the link, AttendanceZoneID.
        /// </summary>
        protected override int ObjectIdOf(OrganizationAttendanceZone link) => link.AttendanceZoneID;
    }
}
