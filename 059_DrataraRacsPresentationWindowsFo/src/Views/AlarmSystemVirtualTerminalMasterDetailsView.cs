// The plainest working form of the alarm system terminal master-details view, which no file holds.
using DevExpress.XtraLayout.Utils;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Presentation.WindowsForms.Common;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The alarm system terminals document: their list above the focused one's details, inputs, zones,
    /// outputs, users and organizations.
    /// </summary>
    public class AlarmSystemVirtualTerminalMasterDetailsView : ComposedMasterDetailsView, IAlarmSystemVirtualTerminalMasterDetailsView
    {
        public AlarmSystemVirtualTerminalMasterDetailsView()
            : base(new AlarmSystemVirtualTerminalListView(), new AlarmSystemVirtualTerminalDetailsView(),
                new AlarmSystemInputListView(), new AlarmSystemZoneListView(), new AlarmSystemOutputListView(),
                new AlarmSystemUserListView(), new CommonOrganizationAssignedListView())
        {
        }

        public new IAlarmSystemVirtualTerminalMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IAlarmSystemVirtualTerminalMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        public string TabInputsText { set { TabGroup.TabPages[1].Text = value; } }

        public string TabZonesText { set { TabGroup.TabPages[2].Text = value; } }

        public string TabOutputsText { set { TabGroup.TabPages[3].Text = value; } }

        public string TabUsersText { set { TabGroup.TabPages[4].Text = value; } }

        public string TabOrganizations { set { TabGroup.TabPages[5].Text = value; } }

        public void ToggleOrganizationsTab(bool enable)
        {
            TabGroup.TabPages[5].Visibility = enable ? LayoutVisibility.Always : LayoutVisibility.Never;
        }
    }
}
