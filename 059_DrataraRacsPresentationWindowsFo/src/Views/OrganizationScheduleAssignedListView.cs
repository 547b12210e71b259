/*
 * Lists the schedules assigned to an organization on the organization assigned-list base. The
 * schedule ID and ScheduleName are given as the properties the base reads for each row.
 */
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The plain list of the schedules assigned to an organization.</summary>
    public class OrganizationScheduleAssignedListView : PlainOrganizationAssignedListView<OrganizationSchedule>, IOrganizationScheduleAssignedListView
    {
        protected override string ObjectIdField => nameof(OrganizationSchedule.ScheduleID);

        protected override string ObjectNameField => nameof(OrganizationSchedule.ScheduleName);

        public new IOrganizationScheduleAssignedListViewEvents EventsHandler
        {
            // The cast throws when the stored handler is of another events type, and null passes
            // through.
            get { return (IOrganizationScheduleAssignedListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
    }
}
