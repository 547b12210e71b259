/*
 * Puts the attendance zone list, its details and three assigned lists into one
 * ComposedMasterDetailsView. The tab caption setters write TabGroup pages 1, 2 and 3 for entry
 * points, exit points and organizations, in the same order the three assigned lists are passed to
 * the base constructor. ToggleOrganizationsTab shows or hides page 3.
 */
using DevExpress.XtraLayout.Utils;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The attendance zones document: their list above the focused one's details, its entry and exit points and organizations.
    /// </summary>
    public class AttendanceZoneMasterDetailsView : ComposedMasterDetailsView, IAttendanceZoneMasterDetailsView
    {
        /// <summary>
        /// The argument order matters: the list and the details come first, then the entry, exit
        /// and organization lists that the tab indexes 1 to 3 refer to.
        /// </summary>
        public AttendanceZoneMasterDetailsView()
            : base(new AttendanceZoneListView(), new AttendanceZoneDetailsView(),
                new AttendanceZoneEntryAccessPointAssignedListView(), new AttendanceZoneExitAccessPointAssignedListView(),
                new CommonOrganizationAssignedListView())
        {
        }

        public new IAttendanceZoneMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IAttendanceZoneMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        public string TabEntryPointsText { set => TabGroup.TabPages[1].Text = value; }

        public string TabExitPointsText { set => TabGroup.TabPages[2].Text = value; }

        public string TabOrganizationsText { set => TabGroup.TabPages[3].Text = value; }

        public void ToggleOrganizationsTab(bool enable)
        {
            // Never removes the tab together with its layout space, and Always brings it back.
            TabGroup.TabPages[3].Visibility = enable ? LayoutVisibility.Always : LayoutVisibility.Never;
        }
    }
}
