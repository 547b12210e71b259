// The plainest working form of the organization's access rights assign dialog, which no file holds.
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The plain dialog that assigns access rights to an organization, at the access level chosen above the grid.</summary>
    public class OrganizationAccessRightsAssignView : PlainOrganizationAssignView<AccessRights>, IOrganizationAccessRightsAssignView
    {
        public OrganizationAccessRightsAssignView()
            : base()
        {
        }

        public new IOrganizationAccessRightsAssignViewEvents EventsHandler
        {
            get { return (IOrganizationAccessRightsAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AccessRights[] accessRights)
        {
            Fill(accessRights);
        }
    }
}
