using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The event log categories in their plainest form: name, colour, description; a change of the selection is
    /// told to the handler.
    /// </summary>
    public class EventLogEntryCategoryListView : PlainEntityListView<EventLogEntryCategory>, IEventLogEntryCategoryListView
    {
        public EventLogEntryCategoryListView()
            : base("DisplayName", "Name", "Color", "Colour", "DisplayDescription", "Description")
        {
        }

        protected override void OnGridSelectionChanged()
        {
            EventsHandler?.OnSelectionChanged();
        }

        public new IEventLogEntryCategoryListViewEvents EventsHandler
        {
            get => base.EventsHandler as IEventLogEntryCategoryListViewEvents;
            set => base.EventsHandler = value;
        }

        public string GridColumnColorCaption { get; set; }

        /// <summary>True when a row is selected.</summary>
        public bool IsSelectionContainsRemovableRow => SelectedRowsCount() > 0;

        public void FillControls(EventLogEntryCategory[] eventLogEntryCategories)
        {
            Fill(eventLogEntryCategories);
        }
    }
}
