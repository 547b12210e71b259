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

        /// <summary>
        /// Deletes the entries logged up to toDateTime (the alarm events kept when keepAlarmEvents)
        /// and answers how many went.
        /// </summary>
        int ClearEntries(DateTime toDateTime, bool keepAlarmEvents);

        /// <summary>
        /// The entries that meet the filter (its time range and criteria), the newest first, at most its LimitResult (all when 0).
        /// </summary>
        IList<EventLogEntry> GetEntries(EventLogFilter filter);

        EventLogEntry GetEntryById(int id);

        /// <summary>
        /// The newest entry naming the access user at an access point, or null.
        /// </summary>
        EventLogEntry GetLastAccessPointEntry(int personId);

        /// <summary>
        /// Sets the category of an entry; 0 leaves it without one.
        /// </summary>
        void SetEntryCategory(int entryId, int categoryId);

        /// <summary>
        /// Sets (or clears) the operator's flag on an entry.
        /// </summary>
        void SetEntryFlag(int entryId, int operatorId, bool flagged);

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

        /// <summary>
        /// The event actions, and one (with its operators) by ID.
        /// </summary>
        IList<EventAction> GetAllEventActions();

        EventAction GetEventActionById(int id);

        int InsertEventAction(EventAction eventAction);

        /// <summary>
        /// Writes the action's values and replaces its operators by the modified ones.
        /// </summary>
        void UpdateEventAction(EventAction original, EventAction modified, bool clientWins);

        void DeleteEventAction(EventAction eventAction);

        /// <summary>
        /// Stores a new named layout of the event log list and returns its ID.
        /// </summary>
        int InsertEventLogViewLayout(EventLogViewLayout viewLayout);

        IList<EventLogViewLayout> GetAllEventLogViewLayouts();

        EventLogViewLayout GetEventLogViewLayoutById(int id);

        /// <summary>
        /// Writes the layout's name and grid layout over the stored ones.
        /// </summary>
        void UpdateEventLogViewLayout(EventLogViewLayout viewLayout);

        void DeleteEventLogViewLayout(EventLogViewLayout viewLayout);
    }
}
