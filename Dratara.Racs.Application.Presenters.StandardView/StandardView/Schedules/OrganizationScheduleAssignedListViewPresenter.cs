/*
 * Lists an organization's schedule links and lets them be removed or added. Links are read from
 * the organizations service and shown with the access-level choices. Each link is mapped to its
 * schedule through ScheduleID, but it is removed by the link's own ID. Adding opens the
 * organization schedule assign dialog, which the presenter manager creates.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The schedules assigned to the organization (the view's Id), with the access level it has on them.</summary>
    [ViewPresenter]
    public class OrganizationScheduleAssignedListViewPresenter : EntityAssignedListViewPresenter<IOrganizationScheduleAssignedListView, OrganizationSchedule>, IOrganizationScheduleAssignedListViewEvents
    {
        public OrganizationScheduleAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Organization;

        private IRacsOrganizationsService Organizations
        {
            get { return GetProxyService<IRacsOrganizationsService>(); }
        }

        protected override IEnumerable<OrganizationSchedule> GetAssigned(int organizationId)
        {
            return Organizations.GetSchedules(organizationId);
        }

        protected override void FillControls(OrganizationSchedule[] assigned)
        {
            AssignedListView.FillAccessLevels(OrganizationAccessLevels.GetListItems());
            AssignedListView.FillControls(assigned);
        }

        protected override int GetObjectId(OrganizationSchedule assigned)
        {
            // The schedule's ID, not the link's, is the row's object ID.
            return assigned.ScheduleID;
        }

        protected override void RemoveAssign(int organizationId, OrganizationSchedule assigned)
        {
            // Removal passes the link's own ID, a separate field from ScheduleID; for example, for
            // a link with ID 9 to schedule 2, the call sends 9.
            Organizations.RemoveAssignedSchedule(organizationId, assigned.ID);
        }

        protected override IAssignViewPresenter CreateAssignViewPresenter()
        {
            // The dialog is requested by interface, so the presenter manager supplies the concrete
            // presenter.
            return PresenterManager.CreatePresenterInstance<IOrganizationScheduleAssignViewPresenter>();
        }
    }
}
