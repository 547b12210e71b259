/*
 * Builds the authentication factor types document from a new list view and a new details view
 * passed to ComposedMasterDetailsView. EventsHandler narrows the base handler to this document's
 * events type, giving null for any other type.
 */
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The authentication factor types document: their list above the focused one's details.
    /// </summary>
    public class CredentialAuthenticationFactorTypeMasterDetailsView : ComposedMasterDetailsView, ICredentialAuthenticationFactorTypeMasterDetailsView
    {
        public CredentialAuthenticationFactorTypeMasterDetailsView()
            : base(new CredentialAuthenticationFactorTypeListView(), new CredentialAuthenticationFactorTypeDetailsView())
        {
        }

        public new ICredentialAuthenticationFactorTypeMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as ICredentialAuthenticationFactorTypeMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }
    }
}
