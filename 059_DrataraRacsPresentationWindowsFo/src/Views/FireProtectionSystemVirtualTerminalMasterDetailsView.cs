// The plainest working form of the fire protection system terminal master-details view, which no file holds.
using DevExpress.XtraLayout.Utils;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The fire protection system terminals document: their list above the focused one's details, inputs,
    /// outputs and organizations (no view of its zones builds).
    /// </summary>
    public class FireProtectionSystemVirtualTerminalMasterDetailsView : ComposedMasterDetailsView, IFireProtectionSystemVirtualTerminalMasterDetailsView
    {
        public FireProtectionSystemVirtualTerminalMasterDetailsView()
            : base(new Cytabex.Presentation.WindowsForms.Views.FireProtectionSystemVirtualTerminalListView(),
                new FireProtectionSystemVirtualTerminalDetailsView(), new FireProtectionSystemInputListView(), new FireProtectionSystemOutputListView(),
                new CommonOrganizationAssignedListView())
        {
        }

        public new IFireProtectionSystemVirtualTerminalMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IFireProtectionSystemVirtualTerminalMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        public string TabInputsText { set { TabGroup.TabPages[1].Text = value; } }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabZonesText { set { } }

        public string TabOutputsText { set { TabGroup.TabPages[2].Text = value; } }

        public string TabOrganizations { set { TabGroup.TabPages[3].Text = value; } }

        public void ToggleOrganizationsTab(bool enable)
        {
            TabGroup.TabPages[3].Visibility = enable ? LayoutVisibility.Always : LayoutVisibility.Never;
        }
    }
}
