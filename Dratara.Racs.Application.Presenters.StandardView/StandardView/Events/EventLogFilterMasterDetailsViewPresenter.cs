/*
 * Pairs the event log filter list with the details of its focused filter. The base master-details
 * presenter calls the two factory methods below, and each builds a presenter from the services and
 * run parameters this one received.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The event log filters: their list and the details of the focused one.
    /// </summary>
    [ViewPresenter]
    public class EventLogFilterMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IEventLogFilterMasterDetailsView>, IEventLogFilterMasterDetailsViewEvents
    {
        public EventLogFilterMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Both halves work under the event log filter's system object code, which the filter's
        /// concurrency dialog also reports.
        /// </summary>
        public override short SystemObjectCode => (short)RacsSystemObjectCodes.EventLogFilter;

        protected override IListViewPresenter CreateListViewPresenter() => new EventLogFilterListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new EventLogFilterDetailsViewPresenter(Services, ViewRunParameters);
    }
}
