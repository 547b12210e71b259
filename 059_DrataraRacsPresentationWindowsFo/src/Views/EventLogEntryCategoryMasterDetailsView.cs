/*
 * Builds the event log categories document from a category list view and a category details view
 * handed to the base constructor, and gives its handler the categories' own event interface.
 */
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The event log categories document: their list above the focused one's details.
    /// </summary>
    public class EventLogEntryCategoryMasterDetailsView : ComposedMasterDetailsView, IEventLogEntryCategoryMasterDetailsView
    {
        /// <summary>
        /// Each document makes its own list and details views.
        /// </summary>
        public EventLogEntryCategoryMasterDetailsView()
            : base(new EventLogEntryCategoryListView(), new EventLogEntryCategoryDetailsView())
        {
        }

        public new IEventLogEntryCategoryMasterDetailsViewEvents EventsHandler
        {
            // A handler of any other type reads back as null.
            get => base.EventsHandler as IEventLogEntryCategoryMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }
    }
}
