// The plainest working form of the organization's alarm zone assign dialog, which no file holds.
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The plain dialog that assigns alarm zones to an organization, at the access level chosen above the grid.</summary>
    public class OrganizationAlarmZoneAssignView : PlainOrganizationAssignView<AlarmZone>, IOrganizationAlarmZoneAssignView
    {
        public new IOrganizationAlarmZoneAssignViewEvents EventsHandler
        {
            get { return (IOrganizationAlarmZoneAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AlarmZone[] alarmZones)
        {
            Fill(alarmZones);
        }
    }
}
