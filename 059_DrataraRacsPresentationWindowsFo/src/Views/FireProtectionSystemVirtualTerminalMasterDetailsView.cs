// The plainest working form of the fire protection system terminal master-details view, which no file holds.
using DevExpress.XtraLayout.Utils;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The fire protection system terminals document: their list above the focused one's details, inputs,
    /// zones, outputs and organizations.
    /// </summary>
    public class FireProtectionSystemVirtualTerminalMasterDetailsView : ComposedMasterDetailsView, IFireProtectionSystemVirtualTerminalMasterDetailsView
    {
        public FireProtectionSystemVirtualTerminalMasterDetailsView()
            : base(new Cytabex.Presentation.WindowsForms.Views.FireProtectionSystemVirtualTerminalListView(),
                new FireProtectionSystemVirtualTerminalDetailsView(), new FireProtectionSystemInputListView(), new FireProtectionSystemZoneListView(),
                new FireProtectionSystemOutputListView(),
                new CommonOrganizationAssignedListView())
        {
        }

        public new IFireProtectionSystemVirtualTerminalMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IFireProtectionSystemVirtualTerminalMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        public string TabInputsText { set { TabGroup.TabPages[1].Text = value; } }

        public string TabZonesText { set { TabGroup.TabPages[2].Text = value; } }

        public string TabOutputsText { set { TabGroup.TabPages[3].Text = value; } }

        public string TabOrganizations { set { TabGroup.TabPages[4].Text = value; } }

        public void ToggleOrganizationsTab(bool enable)
        {
            TabGroup.TabPages[4].Visibility = enable ? LayoutVisibility.Always : LayoutVisibility.Never;
        }
    }
}
