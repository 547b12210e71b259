/*
 * Pairs a VoIP account list view with a details view in the composed master-details base, and
 * narrows its events handler to the VoIP-specific interface.
 */
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The VoIP accounts document: their list above the focused one's details.
    /// </summary>
    public class VoipAccountSettingMasterDetailsView : ComposedMasterDetailsView, IVoipAccountSettingMasterDetailsView
    {
        /// <summary>
        /// Each instance builds its own fresh list and details views.
        /// </summary>
        public VoipAccountSettingMasterDetailsView()
            : base(new VoipAccountSettingListView(), new VoipAccountSettingDetailsView())
        {
        }

        public new IVoipAccountSettingMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IVoipAccountSettingMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }
    }
}
