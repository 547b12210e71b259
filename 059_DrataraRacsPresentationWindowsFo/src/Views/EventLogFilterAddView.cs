// The plainest working form of the event log filter add dialog, which no file holds (see EventLogFilterPlainEditView).
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>A new event log filter, one row a criterion.</summary>
    public class EventLogFilterAddView : EventLogFilterPlainEditView, IEventLogFilterAddView
    {
        public new IEventLogFilterAddViewEvents EventsHandler
        {
            get => base.EventsHandler as IEventLogFilterAddViewEvents;
            set => base.EventsHandler = value;
        }

        public void FillDefaultName(string filterName) => name.Text = filterName;
    }
}
