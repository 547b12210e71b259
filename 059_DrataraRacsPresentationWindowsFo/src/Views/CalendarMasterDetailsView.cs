/*
 * Builds the calendars document by passing the base a list view and three detail views: details,
 * dates and assigned organizations. The tab properties reach into the base's tab group by
 * position, taking tab 1 as the dates and tab 2 as the organizations.
 */
using DevExpress.XtraLayout.Utils;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The calendars document: their list above the focused one's details, dates and organizations.
    /// </summary>
    public class CalendarMasterDetailsView : ComposedMasterDetailsView, ICalendarMasterDetailsView
    {
        public CalendarMasterDetailsView()
            : base(new CalendarListView(), new CalendarDetailsView(), new CalendarEntryDetailsView(), new CommonOrganizationAssignedListView())
        {
        }

        public new ICalendarMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as ICalendarMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Hides the organizations tab instead of removing it, so tab 2 still exists for the
        /// caption setter.
        /// </summary>
        public void ToggleOrganizationsTab(bool enable) => TabGroup.TabPages[2].Visibility = enable ? LayoutVisibility.Always : LayoutVisibility.Never;
        public string TabDateListText { set => TabGroup.TabPages[1].Text = value; }
        public string TabOrganizations { set => TabGroup.TabPages[2].Text = value; }
    }
}
