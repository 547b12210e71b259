// The plainest working form of the list of a controller's credential data inputs, which no file holds.
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The plain list (ID and name) of the credential data inputs assigned to a controller.</summary>
    public class AccessControllerCredentialDataInputAssignedListView : PlainOrganizationAssignedListView<CredentialDataInput>,
        IAccessControllerCredentialDataInputAssignedListView
    {
        protected override string ObjectIdField => nameof(CredentialDataInput.ID);

        protected override string ObjectNameField => nameof(CredentialDataInput.Name);

        public new IAccessControllerCredentialDataInputAssignedListViewEvents EventsHandler
        {
            get { return (IAccessControllerCredentialDataInputAssignedListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
    }
}
