// The plainest working form of the synchronized transaction master-details view, which no designer file holds.
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The synchronized transactions document: their list above the focused one's details.
    /// </summary>
    public class SynchronizedTransactionMasterDetailsView : ComposedMasterDetailsView, ISynchronizedTransactionMasterDetailsView
    {
        public SynchronizedTransactionMasterDetailsView()
            : base(new SynchronizedTransactionListView(), new SynchronizedTransactionDetailsView())
        {
        }

        public new ISynchronizedTransactionMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as ISynchronizedTransactionMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }
    }
}
