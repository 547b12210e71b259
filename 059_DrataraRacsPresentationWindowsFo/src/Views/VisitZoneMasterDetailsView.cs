/*
 * Builds the visit zones document by handing the base composite a zone list, its details view and
 * three assigned lists for entry points, exit points and organizations. The tab text setters and
 * the organizations toggle then address the base's TabGroup pages by the fixed indexes 1, 2 and 3.
 */
using DevExpress.XtraLayout.Utils;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The visit zones document: their list above the focused one's details and its start and end points
    /// and organizations.
    /// </summary>
    public class VisitZoneMasterDetailsView : ComposedMasterDetailsView, IVisitZoneMasterDetailsView
    {
        public VisitZoneMasterDetailsView()
            : base(new VisitZoneListView(), new VisitZoneDetailsView(),
                new VisitZoneEntryAccessPointAssignedListView(), new VisitZoneExitAccessPointAssignedListView(),
                new CommonOrganizationAssignedListView())
        {
        }

        public new IVisitZoneMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IVisitZoneMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        public string TabStartVisitPointsText { set => TabGroup.TabPages[1].Text = value; }

        public string TabEndVisitPointsText { set => TabGroup.TabPages[2].Text = value; }

        public string TabOrganizationsText { set => TabGroup.TabPages[3].Text = value; }

        public void ToggleOrganizationsTab(bool enable)
        {
            // False hides the organizations tab outright rather than disabling it; true always
            // shows it.
            TabGroup.TabPages[3].Visibility = enable ? LayoutVisibility.Always : LayoutVisibility.Never;
        }
    }
}
