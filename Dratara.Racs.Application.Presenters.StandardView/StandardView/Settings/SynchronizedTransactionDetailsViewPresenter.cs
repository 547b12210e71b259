/*
 * Shows the focused synchronized transaction in the details pane. GetEntity fetches it by id from
 * the synchronization service, OnViewAttached loads the look-up lists, and FillControls hands the
 * record to the view.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The details of the focused synchronized transaction (a transaction names no operator).</summary>
    [ViewPresenter]
    public class SynchronizedTransactionDetailsViewPresenter : EntityDetailsViewPresenter<ISynchronizedTransactionDetailsView, SynchronizedTransaction>,
        ISynchronizedTransactionDetailsViewEvents
    {
        public SynchronizedTransactionDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected override SynchronizedTransaction GetEntity(int id)
        {
            return GetProxyService<ISynchronizationService>().GetById(id);
        }

        /// <summary>The look-up lists are filled once: the view adds their items to those it has.</summary>
        protected override void OnViewAttached()
        {
            base.OnViewAttached();
            // System objects are read from the service once per attach, not for each focused
            // record.
            DetailsView.FillObjectTypes(GetProxyService<ISystemObjectsService>().GetAll());
            // Uses the list presenter's enum lists, so both panes show the same operation and
            // status names.
            DetailsView.FillOperationTypes(SynchronizedTransactionListViewPresenter.OperationTypes);
            DetailsView.FillSynchronizationProcessStatusValues(SynchronizedTransactionListViewPresenter.Statuses);
        }

        protected override void FillControls(SynchronizedTransaction entity)
        {
            DetailsView.FillControls(entity, null);
        }
    }
}
