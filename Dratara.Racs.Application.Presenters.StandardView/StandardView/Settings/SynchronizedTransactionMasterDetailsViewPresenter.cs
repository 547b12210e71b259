/*
 * Builds the synchronization history screen from a SynchronizedTransactionListViewPresenter and a
 * SynchronizedTransactionDetailsViewPresenter, both sharing this presenter's services and run
 * parameters. It does not override SystemObjectCode.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The synchronization history: the synchronized transactions and the details of the focused one.
    /// </summary>
    [ViewPresenter]
    public class SynchronizedTransactionMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<ISynchronizedTransactionMasterDetailsView>,
        ISynchronizedTransactionMasterDetailsViewEvents
    {
        public SynchronizedTransactionMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected override IListViewPresenter CreateListViewPresenter() => new SynchronizedTransactionListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new SynchronizedTransactionDetailsViewPresenter(Services, ViewRunParameters);
    }
}
