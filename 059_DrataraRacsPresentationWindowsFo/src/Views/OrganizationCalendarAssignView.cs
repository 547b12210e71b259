// The plainest working form of the organization's calendar assign dialog, which no file holds.
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The plain dialog that assigns calendars to an organization, at the access level chosen above the grid.</summary>
    public class OrganizationCalendarAssignView : PlainOrganizationAssignView<Calendar>, IOrganizationCalendarAssignView
    {
        public new IOrganizationCalendarAssignViewEvents EventsHandler
        {
            get { return (IOrganizationCalendarAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(Calendar[] calendarLists)
        {
            Fill(calendarLists);
        }
    }
}
