using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The attendance zones document: their list above the focused one's details and its entry and exit points.
    /// </summary>
    public class AttendanceZoneMasterDetailsView : ComposedMasterDetailsView, IAttendanceZoneMasterDetailsView
    {
        public AttendanceZoneMasterDetailsView()
            : base(new AttendanceZoneListView(), new AttendanceZoneDetailsView(),
                new AttendanceZoneEntryAccessPointAssignedListView(), new AttendanceZoneExitAccessPointAssignedListView())
        {
        }

        public new IAttendanceZoneMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IAttendanceZoneMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        public string TabEntryPointsText { set => TabGroup.TabPages[1].Text = value; }

        public string TabExitPointsText { set => TabGroup.TabPages[2].Text = value; }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabOrganizationsText { set { } }

        /// <summary>This view has no organizations tab.</summary>
        public void ToggleOrganizationsTab(bool enable)
        {
        }
    }
}
