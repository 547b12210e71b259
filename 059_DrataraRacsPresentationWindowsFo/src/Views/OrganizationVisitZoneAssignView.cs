// The plainest working form of the organization's visit zone assign dialog, which no file holds.
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The plain dialog that assigns visit zones to an organization, at the access level chosen above the grid.</summary>
    public class OrganizationVisitZoneAssignView : PlainOrganizationAssignView<VisitZone>, IOrganizationVisitZoneAssignView
    {
        public new IOrganizationVisitZoneAssignViewEvents EventsHandler
        {
            get { return (IOrganizationVisitZoneAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(VisitZone[] visitZones)
        {
            Fill(visitZones);
        }
    }
}
