// The plainest working form of the organization's access credential assign dialog, which no file holds.
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The plain dialog that assigns access credentials to an organization, at the access level chosen above the grid.</summary>
    public class OrganizationAccessCredentialAssignView : PlainOrganizationAssignView<AccessCredential>, IOrganizationAccessCredentialAssignView
    {
        public OrganizationAccessCredentialAssignView()
            : base()
        {
        }

        public new IOrganizationAccessCredentialAssignViewEvents EventsHandler
        {
            get { return (IOrganizationAccessCredentialAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AccessCredential[] accessCredentials)
        {
            Fill(accessCredentials);
        }
    }
}
