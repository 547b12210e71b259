// The plainest working form of the Otis terminal master-details view, which no file holds.
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The Otis lift terminals document: their list above the focused one's details.
    /// </summary>
    public class OtisVirtualTerminalMasterDetailsView : ComposedMasterDetailsView, IOtisVirtualTerminalMasterDetailsView
    {
        public OtisVirtualTerminalMasterDetailsView()
            : base(new OtisVirtualTerminalListView(), new OtisVirtualTerminalDetailsView())
        {
        }

        public new IOtisVirtualTerminalMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IOtisVirtualTerminalMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }
    }
}
