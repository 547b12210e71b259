using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The events document: their list above the focused one's details.
    /// </summary>
    public class EventMasterDetailsView : ComposedMasterDetailsView, IEventMasterDetailsView
    {
        public EventMasterDetailsView()
            : base(new EventListView(), new EventDetailsView())
        {
        }

        public new IEventMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IEventMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabActionsText { set { } }
    }
}
