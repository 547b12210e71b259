// The plainest working form of the organization's attendance zone assign dialog, which no file holds.
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The plain dialog that assigns attendance zones to an organization, at the access level chosen above the grid.</summary>
    public class OrganizationAttendanceZoneAssignView : PlainOrganizationAssignView<AttendanceZone>, IOrganizationAttendanceZoneAssignView
    {
        public new IOrganizationAttendanceZoneAssignViewEvents EventsHandler
        {
            get { return (IOrganizationAttendanceZoneAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AttendanceZone[] attendanceZones)
        {
            Fill(attendanceZones);
        }
    }
}
