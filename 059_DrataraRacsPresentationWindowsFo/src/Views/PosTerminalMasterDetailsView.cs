// The plainest working form of the POS terminal master-details view, which no file holds.
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The POS terminals document: their list above the focused one's details and feeders.
    /// </summary>
    public class PosTerminalMasterDetailsView : ComposedMasterDetailsView, IPosTerminalMasterDetailsView
    {
        public PosTerminalMasterDetailsView()
            : base(new PosTerminalListView(), new PosTerminalDetailsView(), new FeederListView())
        {
        }

        public new IPosTerminalMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IPosTerminalMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        public string TabFeedersText { set { TabGroup.TabPages[1].Text = value; } }
    }
}
