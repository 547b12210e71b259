/*
 * Builds the credential data inputs document from a new list view and a new details view passed to
 * ComposedMasterDetailsView. EventsHandler narrows the base handler to this document's events
 * type.
 */
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The credential readers document: their list above the focused one's details.
    /// </summary>
    public class CredentialDataInputMasterDetailsView : ComposedMasterDetailsView, ICredentialDataInputMasterDetailsView
    {
        public CredentialDataInputMasterDetailsView()
            : base(new CredentialDataInputListView(), new CredentialDataInputDetailsView())
        {
        }

        public new ICredentialDataInputMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as ICredentialDataInputMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }
    }
}
