/*
 * Joins a synchronized transaction list and its details view into one master-details view, which
 * the base class builds from the two views it is given.
 */
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The synchronized transactions: their list above the focused one's details.
    /// </summary>
    public class SynchronizedTransactionMasterDetailsView : ComposedMasterDetailsView, ISynchronizedTransactionMasterDetailsView
    {
        public SynchronizedTransactionMasterDetailsView()
            : base(new SynchronizedTransactionListView(), new SynchronizedTransactionDetailsView())
        {
        }

        /// <summary>
        /// Typed view of the base handler; it is null when the handler is of another type.
        /// </summary>
        public new ISynchronizedTransactionMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as ISynchronizedTransactionMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }
    }
}
