/*
 * Offers an organization the calendars not yet linked to it and links the chosen ones.
 * GetAssignable reads the organization's calendar links and filters all calendars listed for the
 * session against them. FillControls loads the access-level choices and then the calendars. Assign
 * creates one link per chosen ID, with the access level picked in the dialog.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The dialog that gives the organization AssignViewParameters.Id the calendars it has not yet.</summary>
    [ViewPresenter]
    public class OrganizationCalendarAssignViewPresenter : EntityAssignViewPresenter<IOrganizationCalendarAssignView, Calendar>, IOrganizationCalendarAssignViewPresenter, IOrganizationCalendarAssignViewEvents
    {
        public OrganizationCalendarAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Organization;

        private IRacsOrganizationsService Organizations
        {
            get { return GetProxyService<IRacsOrganizationsService>(); }
        }

        protected override IEnumerable<Calendar> GetAssignable(int organizationId)
        {
            // The linked calendar IDs go into a set for the filter below; for example, linked {3,
            // 5} and all {1, 3, 5, 7} leave 1 and 7.
            var assigned = new HashSet<int>(Organizations.GetCalendars(organizationId).Select(a => a.CalendarID));
            return GetProxyService<ICalendarProxyService>().GetAllListItems(CurrentSessionToken).Where(e => !assigned.Contains(e.ID));
        }

        protected override void FillControls(Calendar[] available)
        {
            DialogView.FillAccessLevels(OrganizationAccessLevels.GetListItems());
            DialogView.FillControls(available);
        }

        protected override void Assign(int organizationId, int[] ids)
        {
            foreach (var id in ids)
            {
                // Each link records the current operator's ID, or 0 when there is no current
                // operator. An empty ID array makes no call at all.
                Organizations.AssignCalendar(organizationId, OrganizationCalendar.CreateNew(organizationId, id, DialogView.AccessLevel, CurrentOperator?.ID ?? 0));
            }
        }
    }
}
