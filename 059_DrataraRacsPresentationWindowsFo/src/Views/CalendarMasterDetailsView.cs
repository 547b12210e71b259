using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The calendars document: their list above the focused one's details and dates.
    /// </summary>
    public class CalendarMasterDetailsView : ComposedMasterDetailsView, ICalendarMasterDetailsView
    {
        public CalendarMasterDetailsView()
            : base(new CalendarListView(), new CalendarDetailsView(), new CalendarEntryDetailsView())
        {
        }

        public new ICalendarMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as ICalendarMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>This view has no such tab.</summary>
        public void ToggleOrganizationsTab(bool enable) { }
        public string TabDateListText { set => TabGroup.TabPages[1].Text = value; }
        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabOrganizations { set { } }
    }
}
