// The plainest working form of the organization's access controller assign dialog, which no file holds.
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The plain dialog that assigns access controllers to an organization, at the access level chosen above the grid.</summary>
    public class OrganizationAccessControllerAssignView : PlainOrganizationAssignView<AccessController>, IOrganizationAccessControllerAssignView
    {
        public OrganizationAccessControllerAssignView()
            : base("ID", "Name", "Address", "Description")
        {
        }

        public new IOrganizationAccessControllerAssignViewEvents EventsHandler
        {
            get { return (IOrganizationAccessControllerAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AccessController[] accessControllers)
        {
            Fill(accessControllers);
        }
    }
}
