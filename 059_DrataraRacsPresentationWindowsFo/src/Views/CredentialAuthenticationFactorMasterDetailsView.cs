/*
 * Builds the authentication factors document by handing a new list view and a new details view to
 * ComposedMasterDetailsView, so each document owns its own pair. Its EventsHandler narrows the
 * base handler to the master-details events type and gives null for a handler of any other type.
 */
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The authentication factors document: their list above the focused one's details.
    /// </summary>
    public class CredentialAuthenticationFactorMasterDetailsView : ComposedMasterDetailsView, ICredentialAuthenticationFactorMasterDetailsView
    {
        public CredentialAuthenticationFactorMasterDetailsView()
            : base(new CredentialAuthenticationFactorListView(), new CredentialAuthenticationFactorDetailsView())
        {
        }

        public new ICredentialAuthenticationFactorMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as ICredentialAuthenticationFactorMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }
    }
}
