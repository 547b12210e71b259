/*
 * Pairs the event log filter list with the focused filter's details and exposes the shared events
 * handler under the filter document's own events type.
 */
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The event log filters document: their list above the focused one's details.
    /// </summary>
    public class EventLogFilterMasterDetailsView : ComposedMasterDetailsView, IEventLogFilterMasterDetailsView
    {
        public EventLogFilterMasterDetailsView()
            : base(new EventLogFilterListView(), new EventLogFilterDetailsView())
        {
        }

        /// <summary>
        /// A handler not implementing those events reads as null.
        /// </summary>
        public new IEventLogFilterMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IEventLogFilterMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }
    }
}
