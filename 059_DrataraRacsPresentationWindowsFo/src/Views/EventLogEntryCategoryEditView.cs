// The plainest working form of the event log category edit dialog, which no file holds (see EventLogEntryCategoryPlainEditView).
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>An existing event log category.</summary>
    public class EventLogEntryCategoryEditView : EventLogEntryCategoryPlainEditView, IEventLogEntryCategoryEditView
    {
        public new IEventLogEntryCategoryEditViewEvents EventsHandler
        {
            get => base.EventsHandler as IEventLogEntryCategoryEditViewEvents;
            set => base.EventsHandler = value;
        }

        public void FillControls(EventLogEntryCategory eventLogEntryCategory)
        {
            name.Text = eventLogEntryCategory.Name;
            ShowColor(eventLogEntryCategory.Color);
            description.Text = eventLogEntryCategory.Description;
        }
    }
}
