/*
 * Lists the attendance zones assigned to an organization. It hands the shared organization
 * assigned-list base the names of the row properties that hold each zone's ID and display name.
 */
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The plain list of the attendance zones assigned to an organization.</summary>
    public class OrganizationAttendanceZoneAssignedListView : PlainOrganizationAssignedListView<OrganizationAttendanceZone>, IOrganizationAttendanceZoneAssignedListView
    {
        protected override string ObjectIdField => nameof(OrganizationAttendanceZone.AttendanceZoneID);

        protected override string ObjectNameField => nameof(OrganizationAttendanceZone.AttendanceZoneUserFriendlyName);

        /// <summary>
        /// Hides the base property behind the typed events interface, and both read and write one
        /// stored handler. The getter's cast throws if a handler of another type was stored, and
        /// passes null through.
        /// </summary>
        public new IOrganizationAttendanceZoneAssignedListViewEvents EventsHandler
        {
            get { return (IOrganizationAttendanceZoneAssignedListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
    }
}
