/*
 * Shows the operators' activity log as a master-details pair: the base view is handed a new list
 * view and a new details view, and this class only adds the typed events handler.
 */
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The operators' activity log: its entries above the focused one's details.
    /// </summary>
    public class OperatorActivityLogMasterDetailsView : ComposedMasterDetailsView, IOperatorActivityLogMasterDetailsView
    {
        /// <summary>
        /// A fresh list and details view are built for each instance, so no two windows share them.
        /// </summary>
        public OperatorActivityLogMasterDetailsView()
            : base(new OperatorActivityLogListView(), new OperatorActivityLogDetailsView())
        {
        }

        public new IOperatorActivityLogMasterDetailsViewEvents EventsHandler
        {
            // Reads through "as": a handler of any other type reads back as null, not as an error.
            get => base.EventsHandler as IOperatorActivityLogMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }
    }
}
