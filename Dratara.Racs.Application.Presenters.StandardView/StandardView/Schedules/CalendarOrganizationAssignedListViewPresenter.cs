/*
 * Lists the organizations linked to a calendar. It supplies the two calendar-specific pieces its
 * organization assigned-list base takes: how to get one organization's calendar links, and which
 * calendar a link points at.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The organizations the calendar MasterDetailsViewParameters.Id is assigned to (its document's organizations tab).
    /// </summary>
    [ViewPresenter]
    public class CalendarOrganizationAssignedListViewPresenter : ObjectOrganizationAssignedListViewPresenter<OrganizationCalendar>
    {
        public CalendarOrganizationAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Calendar;

        protected override IEnumerable<OrganizationCalendar> LinksOf(int organizationId) => Organizations.GetCalendars(organizationId);

        /// <summary>
        /// A link's CalendarID, not its own ID, names the calendar; for example, a link with
        /// CalendarID 4 stands for calendar 4.
        /// </summary>
        protected override int ObjectIdOf(OrganizationCalendar link) => link.CalendarID;
    }
}
