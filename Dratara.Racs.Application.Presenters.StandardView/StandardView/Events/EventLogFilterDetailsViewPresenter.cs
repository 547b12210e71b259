/*
 * Shows one event log filter, found by its ID. FillControls first hands the filter to the view,
 * then fills the shared criteria lists through EventLogFilterScreen. It then adds location and
 * source choices built from the location and source types of every event, and finally fills the
 * general values.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The details of the focused event log filter: its general values and each criterion's choices.</summary>
    [ViewPresenter]
    public class EventLogFilterDetailsViewPresenter : EntityDetailsViewPresenter<IEventLogFilterDetailsView, EventLogFilter>,
        IEventLogFilterDetailsViewEvents
    {
        public EventLogFilterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.EventLogFilter;

        protected override EventLogFilter GetEntity(int id)
        {
            return Services.GetService<IServerProxy>().GetService<IEventLogProxyService>().GetFilterById(id);
        }

        protected override void FillControls(EventLogFilter entity)
        {
            var events = Services.GetService<IServerProxy>().GetService<IEventLogProxyService>().GetAllEvents();
            // The view receives the filter before the helper fills the lists. FillGeneralInfo
            // takes no argument, so it can only work from this saved filter.
            DetailsView.SaveFilterBeforeFilling(entity);
            EventLogFilterScreen.Fill(DetailsView, Services, CurrentSessionToken);
            // Enumerable.Select is called in its static form. ObjectTypes receives one type per
            // event, repeats included.
            DetailsView.FillLocations(EventLogFilterScreen.ObjectTypes(System.Linq.Enumerable.Select(events, e => e.LocationType)));
            DetailsView.FillSources(EventLogFilterScreen.ObjectTypes(System.Linq.Enumerable.Select(events, e => e.SourceType)));
            DetailsView.FillGeneralInfo();
        }

        /// <summary>Every tab is filled with the filter; changing tabs reads nothing.</summary>
        public void OnTabPageChanged()
        {
        }
    }
}
