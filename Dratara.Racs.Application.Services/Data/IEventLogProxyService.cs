using System;
using System.Collections.Generic;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The event logs of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface IEventLogProxyService
    {
        void ClearUnactiveNotifications();

        void DeleteFilter(EventLogFilter entity, bool autoUnlinkRelatedObjects, bool clientWins);

        IList<EventLogEntryCategory> GetAllCategories();

        EventLogEntryCategory GetCategoryById(int id);

        void DeleteCategory(EventLogEntryCategory category, bool clientWins);

        IList<Event> GetAllEvents();

        void DeleteEvent(Event entity);

        IList<Event> GetAllEventsAssignedToSpecifiedImageLink(int imageLinkId);

        IList<Event> GetAllEventsAssignedToSpecifiedVideoLink(int videoLinkId);

        IList<EventLogFilter> GetAllFilters();

        IList<EventLogFilter> GetAllSystemFilters();

        IList<EventLogFilter> GetAllUserFilters();

        EventLogFilter GetFilterById(int id);

        int GetSystemFiltersCount();

        int GetUserFiltersCount();

        int InsertCategory(EventLogEntryCategory category);

        int InsertEvent(Event entity);

        int InsertFilter(EventLogFilter eventLogFilter);

        void UpdateCategory(EventLogEntryCategory orginal, EventLogEntryCategory modified);

        void UpdateEvent(Event orginal, Event modified, bool clientWins);

        void UpdateFilter(EventLogFilter orginal, EventLogFilter modified);
    }
}
