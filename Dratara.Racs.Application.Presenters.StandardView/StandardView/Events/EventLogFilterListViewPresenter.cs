/*
 * Lists all event log filters from the event log service and maintains them. Adding opens
 * EventLogFilterAddViewPresenter, editing opens EventLogFilterEditViewPresenter with the ID as its
 * run parameters string, and deleting calls DeleteFilter. GetEntity asks the service for a single
 * filter by its ID rather than searching the whole list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.EventLog.Enumerations;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The event log filters, with the names of their preset time ranges; added, edited and deleted here.</summary>
    [ViewPresenter]
    public class EventLogFilterListViewPresenter : EntityListViewPresenter<IEventLogFilterListView, EventLogFilter>, IEventLogFilterListViewEvents
    {
        public EventLogFilterListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.EventLogFilter;

        private IEventLogProxyService EventLog
        {
            get { return Services.GetService<IServerProxy>().GetService<IEventLogProxyService>(); }
        }

        protected override IEnumerable<EventLogFilter> GetEntities()
        {
            return EventLog.GetAllFilters();
        }

        protected override EventLogFilter GetEntity(int id)
        {
            return EventLog.GetFilterById(id);
        }

        protected override void FillControls(EventLogFilter[] entities)
        {
            // Builds one list item per member of the time range enum, in Enum.GetValues order. ID
            // and Value carry the numeric value, and Name carries the member's identifier; for
            // example, a member with value 2 gives ID 2, Value "2" and its own name.
            ListView.FillTimeRangeTypes(Enum.GetValues(typeof(EventLogFilterTimeRangeType)).Cast<EventLogFilterTimeRangeType>()
                .Select(t => new ListItem { ID = (int)t, Name = t.ToString(), Value = ((int)t).ToString() }).ToList());
            ListView.FillControls(entities);
        }

        protected override void DeleteEntity(EventLogFilter entity)
        {
            // Both flags are passed as false. Filters, unlike events, are not checked here before
            // deletion.
            EventLog.DeleteFilter(entity, false, false);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return new EventLogFilterAddViewPresenter(Services, null);
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The ID goes to the edit dialog as text; for example, 7 is passed as "7".
            return new EventLogFilterEditViewPresenter(Services, id.ToString());
        }
    }
}
