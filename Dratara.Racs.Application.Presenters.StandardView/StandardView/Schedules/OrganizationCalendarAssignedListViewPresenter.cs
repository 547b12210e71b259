/*
 * Lists an organization's calendar links and lets them be removed or added. Links are read from
 * the organizations service and shown with the access-level choices. Each link is mapped to its
 * calendar through CalendarID, but it is removed by the link's own ID. Adding opens the
 * organization calendar assign dialog, which the presenter manager creates.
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
    /// <summary>The calendars assigned to the organization (the view's Id), with the access level it has on them.</summary>
    [ViewPresenter]
    public class OrganizationCalendarAssignedListViewPresenter : EntityAssignedListViewPresenter<IOrganizationCalendarAssignedListView, OrganizationCalendar>, IOrganizationCalendarAssignedListViewEvents
    {
        public OrganizationCalendarAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Organization;

        private IRacsOrganizationsService Organizations
        {
            get { return GetProxyService<IRacsOrganizationsService>(); }
        }

        protected override IEnumerable<OrganizationCalendar> GetAssigned(int organizationId)
        {
            return Organizations.GetCalendars(organizationId);
        }

        protected override void FillControls(OrganizationCalendar[] assigned)
        {
            AssignedListView.FillAccessLevels(OrganizationAccessLevels.GetListItems());
            AssignedListView.FillControls(assigned);
        }

        protected override int GetObjectId(OrganizationCalendar assigned)
        {
            // The calendar's ID, not the link's, identifies the row's object.
            return assigned.CalendarID;
        }

        protected override void RemoveAssign(int organizationId, OrganizationCalendar assigned)
        {
            // Removal passes the link's own ID, a separate field from CalendarID; for example, for
            // a link with ID 17 to calendar 4, the call sends 17.
            Organizations.RemoveAssignedCalendar(organizationId, assigned.ID);
        }

        protected override IAssignViewPresenter CreateAssignViewPresenter()
        {
            // The dialog is requested by interface, so the presenter manager supplies the concrete
            // presenter.
            return PresenterManager.CreatePresenterInstance<IOrganizationCalendarAssignViewPresenter>();
        }
    }
}
