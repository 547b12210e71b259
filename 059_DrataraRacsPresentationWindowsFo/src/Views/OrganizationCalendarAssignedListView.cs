/*
 * Lists the calendars assigned to an organization. The grid, commands and row handling come from
 * the organization assigned-list base, which gets only the ID and name property names here.
 */
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The plain list of the calendars assigned to an organization.</summary>
    public class OrganizationCalendarAssignedListView : PlainOrganizationAssignedListView<OrganizationCalendar>, IOrganizationCalendarAssignedListView
    {
        /// <summary>
        /// nameof keeps this string in step with the property if it is renamed.
        /// </summary>
        protected override string ObjectIdField => nameof(OrganizationCalendar.CalendarID);

        protected override string ObjectNameField => nameof(OrganizationCalendar.CalendarUserFriendlyName);

        public new IOrganizationCalendarAssignedListViewEvents EventsHandler
        {
            // The cast throws when the stored handler is of another events type, and a null
            // handler passes through.
            get { return (IOrganizationCalendarAssignedListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
    }
}
