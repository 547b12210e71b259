// The plainest working form of the event log category add dialog, which no file holds (see EventLogEntryCategoryPlainEditView).
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>A new event log category.</summary>
    public class EventLogEntryCategoryAddView : EventLogEntryCategoryPlainEditView, IEventLogEntryCategoryAddView
    {
        public new IEventLogEntryCategoryAddViewEvents EventsHandler
        {
            get => base.EventsHandler as IEventLogEntryCategoryAddViewEvents;
            set => base.EventsHandler = value;
        }

        public void FillName(string defaultName) => name.Text = defaultName;
    }
}
