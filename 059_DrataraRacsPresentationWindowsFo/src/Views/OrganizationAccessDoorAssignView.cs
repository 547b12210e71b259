// The plainest working form of the organization's door assign dialog, which no file holds.
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The plain dialog that assigns doors to an organization, at the access level chosen above the grid.</summary>
    public class OrganizationAccessDoorAssignView : PlainOrganizationAssignView<AccessDoor>, IOrganizationAccessDoorAssignView
    {
        public new IOrganizationAccessDoorAssignViewEvents EventsHandler
        {
            get { return (IOrganizationAccessDoorAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AccessDoor[] accessDoorLists)
        {
            Fill(accessDoorLists);
        }
    }
}
