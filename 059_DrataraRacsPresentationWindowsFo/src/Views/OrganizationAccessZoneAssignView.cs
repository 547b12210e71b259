// The plainest working form of the organization's access zone assign dialog, which no file holds.
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The plain dialog that assigns access zones to an organization, at the access level chosen above the grid.</summary>
    public class OrganizationAccessZoneAssignView : PlainOrganizationAssignView<AccessZone>, IOrganizationAccessZoneAssignView
    {
        public new IOrganizationAccessZoneAssignViewEvents EventsHandler
        {
            get { return (IOrganizationAccessZoneAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AccessZone[] accessZoneLists)
        {
            Fill(accessZoneLists);
        }
    }
}
