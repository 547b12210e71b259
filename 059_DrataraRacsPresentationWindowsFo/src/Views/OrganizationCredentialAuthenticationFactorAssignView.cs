// The plainest working form of the organization's authentication factor assign dialog, which no file holds.
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The plain dialog that assigns authentication factors to an organization, at the access level chosen above the grid.</summary>
    public class OrganizationCredentialAuthenticationFactorAssignView : PlainOrganizationAssignView<CredentialAuthenticationFactor>, IOrganizationCredentialAuthenticationFactorAssignView
    {
        public new IOrganizationCredentialAuthenticationFactorAssignViewEvents EventsHandler
        {
            get { return (IOrganizationCredentialAuthenticationFactorAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(CredentialAuthenticationFactor[] credentialAuthenticationFactorLists)
        {
            Fill(credentialAuthenticationFactorLists);
        }
    }
}
