// The plainest working form of the alarm system terminal master-details view, which no file holds.
using DevExpress.XtraLayout.Utils;
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The alarm system terminals document: their list above the focused one's details and organizations.
    /// </summary>
    public class AlarmSystemVirtualTerminalMasterDetailsView : ComposedMasterDetailsView, IAlarmSystemVirtualTerminalMasterDetailsView
    {
        public AlarmSystemVirtualTerminalMasterDetailsView()
            : base(new AlarmSystemVirtualTerminalListView(), new AlarmSystemVirtualTerminalDetailsView(),
                new OrganizationAlarmSystemVirtualTerminalAssignedListView())
        {
        }

        public new IAlarmSystemVirtualTerminalMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IAlarmSystemVirtualTerminalMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabInputsText { set { } }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabZonesText { set { } }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabOutputsText { set { } }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabUsersText { set { } }

        public string TabOrganizations { set { TabGroup.TabPages[1].Text = value; } }

        public void ToggleOrganizationsTab(bool enable)
        {
            TabGroup.TabPages[1].Visibility = enable ? LayoutVisibility.Always : LayoutVisibility.Never;
        }
    }
}
