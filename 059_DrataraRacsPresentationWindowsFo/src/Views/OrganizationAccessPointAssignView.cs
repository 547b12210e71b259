// The plainest working form of the organization's access point assign dialog, which no file holds.
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The plain dialog that assigns access points to an organization, at the access level chosen above the grid.</summary>
    public class OrganizationAccessPointAssignView : PlainOrganizationAssignView<AccessPoint>, IOrganizationAccessPointAssignView
    {
        public new IOrganizationAccessPointAssignViewEvents EventsHandler
        {
            get { return (IOrganizationAccessPointAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AccessPoint[] accessPointLists)
        {
            Fill(accessPointLists);
        }
    }
}
