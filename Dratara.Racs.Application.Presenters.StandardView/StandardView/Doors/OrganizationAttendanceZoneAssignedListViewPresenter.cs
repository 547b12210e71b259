/*
 * Lists the attendance zones assigned to an organization and lets the user remove an assignment or
 * open the assign dialog to add more. The base class drives the flow, and this class supplies the
 * organizations service calls for loading and removing, the row fill, the id of each row and the
 * dialog's presenter.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The attendance zones assigned to the organization (the view's Id), with the access level it has on them.</summary>
    [ViewPresenter]
    public class OrganizationAttendanceZoneAssignedListViewPresenter : EntityAssignedListViewPresenter<IOrganizationAttendanceZoneAssignedListView, OrganizationAttendanceZone>,
        IOrganizationAttendanceZoneAssignedListViewEvents
    {
        public OrganizationAttendanceZoneAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Organization;

        /// <summary>
        /// Fetched from GetProxyService on every access; nothing is cached here.
        /// </summary>
        private IRacsOrganizationsService Organizations
        {
            get { return GetProxyService<IRacsOrganizationsService>(); }
        }

        protected override IEnumerable<OrganizationAttendanceZone> GetAssigned(int organizationId)
        {
            return Organizations.GetAttendanceZones(organizationId);
        }

        /// <summary>
        /// Gives the view the access level choices from OrganizationAccessLevels before handing it
        /// the rows themselves.
        /// </summary>
        protected override void FillControls(OrganizationAttendanceZone[] assigned)
        {
            AssignedListView.FillAccessLevels(OrganizationAccessLevels.GetListItems());
            AssignedListView.FillControls(assigned);
        }

        /// <summary>
        /// Rows are identified by the zone's AttendanceZoneID, not by the assignment's own ID.
        /// </summary>
        protected override int GetObjectId(OrganizationAttendanceZone assigned)
        {
            return assigned.AttendanceZoneID;
        }

        /// <summary>
        /// Removal passes the assignment's own ID, whereas GetObjectId gives the zone's id.
        /// </summary>
        protected override void RemoveAssign(int organizationId, OrganizationAttendanceZone assigned)
        {
            Organizations.RemoveAssignedAttendanceZone(organizationId, assigned.ID);
        }

        protected override IAssignViewPresenter CreateAssignViewPresenter()
        {
            return PresenterManager.CreatePresenterInstance<IOrganizationAttendanceZoneAssignViewPresenter>();
        }
    }
}
