// The plainest working form of the pos terminal master-details view, which no designer file holds.
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The pos terminals document: their list above the focused one's details.
    /// </summary>
    public class PosTerminalMasterDetailsView : ComposedMasterDetailsView, IPosTerminalMasterDetailsView
    {
        public PosTerminalMasterDetailsView()
            : base(new PosTerminalListView(), new PosTerminalDetailsView())
        {
        }

        public new IPosTerminalMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IPosTerminalMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabFeedersText { set { } }
    }
}
