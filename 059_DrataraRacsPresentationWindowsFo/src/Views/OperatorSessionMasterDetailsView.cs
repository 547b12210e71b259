/*
 * Shows the operators' sessions as a master-details pair: a new list view and a new details view
 * are handed to the base view, and this class adds only the typed events handler.
 */
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The operators' sessions: their list above the focused one's details.
    /// </summary>
    public class OperatorSessionMasterDetailsView : ComposedMasterDetailsView, IOperatorSessionMasterDetailsView
    {
        /// <summary>
        /// Each instance gets its own list and details view.
        /// </summary>
        public OperatorSessionMasterDetailsView()
            : base(new OperatorSessionListView(), new OperatorSessionDetailsView())
        {
        }

        public new IOperatorSessionMasterDetailsViewEvents EventsHandler
        {
            // The "as" cast turns a handler of any other type into null instead of throwing.
            get => base.EventsHandler as IOperatorSessionMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }
    }
}
