// The plainest working form of the event log's master-details view, which no designer file holds.
using System.Linq;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The event log (its monitoring or its history): the entries above the focused entry's details, its video links
    /// and its image links.
    /// </summary>
    public class EventLogEntryMasterDetailsView : ComposedMasterDetailsView, IEventLogEntryMasterDetailsView
    {
        /// <summary>
        /// The list is the master; TabVideoLinksText and TabImageLinksText set the second and third
        /// tab pages by position, matching the video then image links passed here.
        /// </summary>
        public EventLogEntryMasterDetailsView()
            : base(new EventLogEntryListView(), new EventLogEntryDetailsView(), new EventLogEntryVideoLinkAssignedListView(),
                new EventLogEntryImageLinkAssignedListView())
        {
        }

        public new IEventLogEntryMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IEventLogEntryMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// The base keeps the list as ListView; the cast holds because the constructor passes an
        /// EventLogEntryListView.
        /// </summary>
        private EventLogEntryListView EntriesView => (EventLogEntryListView)ListView;

        /// <summary>The tab of that caption.</summary>
        private LayoutControlGroup Tab(string tabName)
        {
            // A page matches on its caption or its name, so a caller may pass either; the first
            // match wins.
            return TabGroup.TabPages.Cast<LayoutControlGroup>().FirstOrDefault(page => page.Text == tabName || page.Name == tabName);
        }

        public void HideDetailsTab(string tabName)
        {
            Tab(tabName).Visibility = LayoutVisibility.Never;
        }

        public void ShowDetailsTab(string tabName)
        {
            Tab(tabName).Visibility = LayoutVisibility.Always;
        }

        /// <summary>
        /// Shows or hides the whole tab group, not a single tab.
        /// </summary>
        public void ExpandDetailsGroup()
        {
            TabGroup.Visibility = LayoutVisibility.Always;
        }

        public void CollapseDetailsGroup()
        {
            TabGroup.Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// Only Never counts as hidden, so any other visibility reads as visible.
        /// </summary>
        public bool IsDetailsViewVisible => TabGroup.Visibility != LayoutVisibility.Never;

        public void KeepRowFocusForEventOnlineMonitoring() => EntriesView.KeepRowFocusForEventOnlineMonitoring();

        /// <summary>
        /// Forwarded to the entries list, while IsMonitoringView below is only stored here.
        /// </summary>
        public bool IsMonitoringViewVisibleTab { set { EntriesView.IsMonitoringViewVisibleTab = value; } }

        public bool IsListViewMonitoring => EntriesView.IsMonitoring;

        public bool IsMonitoringView { get; set; }

        /// <summary>
        /// Sets the caption by position, not by name.
        /// </summary>
        public string TabVideoLinksText { set { TabGroup.TabPages[1].Text = value; } }

        public string TabImageLinksText { set { TabGroup.TabPages[2].Text = value; } }
    }
}
