/*
 * Supplies the generic assigned-list base with the visit zones linked to one organization. It
 * reads the links through the organizations service and reports each link's zone id. It removes a
 * link by the link's own ID and builds the visit zone assign dialog directly with null run
 * parameters. The level list and the rows are filled in that order.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Security.Enumerations;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The visit zones assigned to the organization (the view's Id), with the access level it has on them.</summary>
    [ViewPresenter]
    public class OrganizationVisitZoneAssignedListViewPresenter
        : EntityAssignedListViewPresenter<IOrganizationVisitZoneAssignedListView, OrganizationVisitZone>, IOrganizationVisitZoneAssignedListViewEvents
    {
        public OrganizationVisitZoneAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Reports the Organizations code, matching the other tabs of the organization document.
        /// </summary>
        public override short SystemObjectCode => (short)CommonSystemObjectCodes.Organizations;

        private IRacsOrganizationsService Organizations
        {
            get { return GetProxyService<IRacsOrganizationsService>(); }
        }

        protected override IEnumerable<OrganizationVisitZone> GetAssigned(int organizationId)
        {
            // Returns link records; the assign dialog uses this same call to leave out zones that
            // are already linked.
            return Organizations.GetAssignedVisitZones(organizationId);
        }

        protected override void FillControls(OrganizationVisitZone[] assigned)
        {
            // The levels come before the rows here, as in the object map list.
            AssignedListView.FillAccessLevels(OrganizationAccessLevels.GetListItems());
            AssignedListView.FillControls(assigned);
        }

        protected override int GetObjectId(OrganizationVisitZone assigned)
        {
            // Reports the zone id rather than the link's own ID.
            return assigned.VisitZoneID;
        }

        protected override void RemoveAssign(int organizationId, OrganizationVisitZone assigned)
        {
            // Removal is by link ID: for example, link 11 joining zone 6 is removed by passing 11.
            Organizations.RemoveAssignedVisitZone(organizationId, assigned.ID);
        }

        protected override IAssignViewPresenter CreateAssignViewPresenter()
        {
            // No run parameters are passed to the dialog.
            return new OrganizationVisitZoneAssignViewPresenter(Services, null);
        }
    }
}
