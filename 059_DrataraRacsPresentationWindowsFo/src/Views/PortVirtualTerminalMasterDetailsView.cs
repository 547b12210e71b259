// The plainest working form of the port virtual terminal master-details view, which no designer file holds.
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The port virtual terminals document: their list above the focused one's details.
    /// </summary>
    public class PortVirtualTerminalMasterDetailsView : ComposedMasterDetailsView, IPortVirtualTerminalMasterDetailsView
    {
        public PortVirtualTerminalMasterDetailsView()
            : base(new PortVirtualTerminalListView(), new PortVirtualTerminalDetailsView())
        {
        }

        public new IPortVirtualTerminalMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IPortVirtualTerminalMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }
    }
}
