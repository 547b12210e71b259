// The plainest working form of the fire protection system terminal master-details view, which no file holds.
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The fire protection system terminals document: their list above the focused one's details, inputs and
    /// outputs (no view of its zones builds).
    /// </summary>
    public class FireProtectionSystemVirtualTerminalMasterDetailsView : ComposedMasterDetailsView, IFireProtectionSystemVirtualTerminalMasterDetailsView
    {
        public FireProtectionSystemVirtualTerminalMasterDetailsView()
            : base(new Cytabex.Presentation.WindowsForms.Views.FireProtectionSystemVirtualTerminalListView(),
                new FireProtectionSystemVirtualTerminalDetailsView(), new FireProtectionSystemInputListView(), new FireProtectionSystemOutputListView())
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

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabOrganizations { set { } }

        /// <summary>Shows or hides a tab this view does not have: nothing to do.</summary>
        public void ToggleOrganizationsTab(bool enable)
        {
        }
    }
}
