/*
 * Pairs the event catalogue with the details of its focused event. The base master-details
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
    /// The event types: the catalogue of events and the details of the focused one.
    /// </summary>
    [ViewPresenter]
    public class EventMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IEventMasterDetailsView>, IEventMasterDetailsViewEvents
    {
        public EventMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Both halves work under the event system object code, the same code the user event add
        /// dialog reports.
        /// </summary>
        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Event;

        protected override IListViewPresenter CreateListViewPresenter() => new EventListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new EventDetailsViewPresenter(Services, ViewRunParameters);
    }
}
