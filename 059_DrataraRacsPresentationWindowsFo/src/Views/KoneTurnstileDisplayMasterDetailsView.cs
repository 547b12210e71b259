// The plainest working form of the KONE turnstile display master-details view, which no designer file holds.
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The KONE turnstile displays document: their list above the focused one's details.
    /// </summary>
    public class KoneTurnstileDisplayMasterDetailsView : ComposedMasterDetailsView, IKoneTurnstileDisplayMasterDetailsView
    {
        public KoneTurnstileDisplayMasterDetailsView()
            : base(new KoneTurnstileDisplayListView(), new KoneTurnstileDisplayDetailsView())
        {
        }

        public new IKoneTurnstileDisplayMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IKoneTurnstileDisplayMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }
    }
}
