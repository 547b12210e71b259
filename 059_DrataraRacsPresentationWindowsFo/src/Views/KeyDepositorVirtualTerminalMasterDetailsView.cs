// The plainest working form of the key depositor terminal master-details view, which no file holds.
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The key depositor terminals document: their list above the focused one's details.
    /// </summary>
    public class KeyDepositorVirtualTerminalMasterDetailsView : ComposedMasterDetailsView, IKeyDepositorVirtualTerminalMasterDetailsView
    {
        public KeyDepositorVirtualTerminalMasterDetailsView()
            : base(new KeyDepositorVirtualTerminalListView(), new KeyDepositorVirtualTerminalDetailsView())
        {
        }

        public new IKeyDepositorVirtualTerminalMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IKeyDepositorVirtualTerminalMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabOrganizationsText { set { } }

        /// <summary>Shows or hides a tab this view does not have: nothing to do.</summary>
        public void ToggleOrganizationsTab(bool enable)
        {
        }
    }
}
