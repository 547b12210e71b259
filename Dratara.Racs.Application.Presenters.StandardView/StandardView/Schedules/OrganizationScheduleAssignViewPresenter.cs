/*
 * Offers an organization the schedules not yet linked to it and links the chosen ones.
 * GetAssignable reads the organization's schedule links and filters all schedules listed for the
 * session against them. FillControls loads the access-level choices and then the schedules. Assign
 * creates one OrganizationSchedule link per chosen ID, with the access level picked in the dialog.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The dialog that gives the organization AssignViewParameters.Id the schedules it has not yet.</summary>
    [ViewPresenter]
    public class OrganizationScheduleAssignViewPresenter : EntityAssignViewPresenter<IOrganizationScheduleAssignView, Schedule>, IOrganizationScheduleAssignViewPresenter, IOrganizationScheduleAssignViewEvents
    {
        public OrganizationScheduleAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Organization;

        private IRacsOrganizationsService Organizations
        {
            get { return GetProxyService<IRacsOrganizationsService>(); }
        }

        protected override IEnumerable<Schedule> GetAssignable(int organizationId)
        {
            // The linked schedule IDs go into a set for the filter below; for example, linked {2}
            // and all {1, 2, 3} leave 1 and 3.
            var assigned = new HashSet<int>(Organizations.GetSchedules(organizationId).Select(a => a.ScheduleID));
            return GetProxyService<IScheduleProxyService>().GetAllListItems(CurrentSessionToken).Where(e => !assigned.Contains(e.ID));
        }

        protected override void FillControls(Schedule[] available)
        {
            DialogView.FillAccessLevels(OrganizationAccessLevels.GetListItems());
            DialogView.FillControls(available);
        }

        protected override void Assign(int organizationId, int[] ids)
        {
            foreach (var id in ids)
            {
                // DialogView.AccessLevel is read on each pass, so all links of one call get the
                // level the dialog holds. The operator ID falls back to 0 when there is no current
                // operator.
                Organizations.AssignSchedule(organizationId, OrganizationSchedule.CreateNew(organizationId, id, DialogView.AccessLevel, CurrentOperator?.ID ?? 0));
            }
        }
    }
}
