// The plainest working form of the key depositor terminal master-details view, which no file holds.
using DevExpress.XtraLayout.Utils;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The key depositor terminals document: their list above the focused one's details and organizations.
    /// </summary>
    public class KeyDepositorVirtualTerminalMasterDetailsView : ComposedMasterDetailsView, IKeyDepositorVirtualTerminalMasterDetailsView
    {
        public KeyDepositorVirtualTerminalMasterDetailsView()
            : base(new KeyDepositorVirtualTerminalListView(), new KeyDepositorVirtualTerminalDetailsView(), new CommonOrganizationAssignedListView())
        {
        }

        public new IKeyDepositorVirtualTerminalMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IKeyDepositorVirtualTerminalMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        public string TabOrganizationsText { set => TabGroup.TabPages[1].Text = value; }

        public void ToggleOrganizationsTab(bool enable)
        {
            TabGroup.TabPages[1].Visibility = enable ? LayoutVisibility.Always : LayoutVisibility.Never;
        }
    }
}
