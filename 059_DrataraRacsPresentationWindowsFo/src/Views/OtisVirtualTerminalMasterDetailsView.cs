// The plainest working form of the otis virtual terminal master-details view, which no designer file holds.
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The otis virtual terminals document: their list above the focused one's details.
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
