using System.Collections.Generic;
using System.Linq;
using Dratara.Domain.EventLog.Entities;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Infrastructure.Data.EF.CodeFirst;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The catalogue of events and their categories, and the event log filters (system filters are
    /// shared by every operator, user filters are an operator's own).
    /// </summary>
    public class EventLogsService : IEventLogProxyService
    {
        private readonly IRacsDataContextFactory _contextFactory;

        public EventLogsService(IRacsDataContextFactory contextFactory)
        {
            _contextFactory = contextFactory;
        }

        private EntityStore<T> Store<T>() where T : class
        {
            return new EntityStore<T>(_contextFactory);
        }

        #region Events and categories

        public IList<Event> GetAllEvents()
        {
            return Store<Event>().GetAll().OrderBy(e => e.Code).ToList();
        }

        public IList<Event> GetAllEventsAssignedToSpecifiedImageLink(int imageLinkId)
        {
            return Store<ImageLink>().GetLinked<Event>(imageLinkId, CctvDeviceService.Events);
        }

        public IList<Event> GetAllEventsAssignedToSpecifiedVideoLink(int videoLinkId)
        {
            return Store<VideoLink>().GetLinked<Event>(videoLinkId, CctvDeviceService.Events);
        }

        public void DeleteEvent(Event entity)
        {
            Store<Event>().Delete(entity, false, true);
        }

        public int InsertEvent(Event entity)
        {
            return Store<Event>().Insert(entity);
        }

        public void UpdateEvent(Event orginal, Event modified, bool clientWins)
        {
            Store<Event>().Update(orginal, modified, clientWins);
        }

        public IList<EventLogEntryCategory> GetAllCategories()
        {
            return Store<EventLogEntryCategory>().GetAll();
        }

        public EventLogEntryCategory GetCategoryById(int id)
        {
            return Store<EventLogEntryCategory>().GetById(id);
        }

        public void DeleteCategory(EventLogEntryCategory category, bool clientWins)
        {
            Store<EventLogEntryCategory>().Delete(category, false, clientWins);
        }

        public int InsertCategory(EventLogEntryCategory category)
        {
            return Store<EventLogEntryCategory>().Insert(category);
        }

        public void UpdateCategory(EventLogEntryCategory orginal, EventLogEntryCategory modified)
        {
            Store<EventLogEntryCategory>().Update(orginal, modified, true);
        }

        /// <summary>
        /// The program keeps no notifications of events between sessions, so there are none left
        /// over to clear.
        /// </summary>
        public void ClearUnactiveNotifications()
        {
        }

        #endregion

        #region Filters

        public IList<EventLogFilter> GetAllFilters()
        {
            return Store<EventLogFilter>().GetAll();
        }

        public IList<EventLogFilter> GetAllSystemFilters()
        {
            return Store<EventLogFilter>().Find(f => f.GlobalEntity);
        }

        public IList<EventLogFilter> GetAllUserFilters()
        {
            return Store<EventLogFilter>().Find(f => !f.GlobalEntity);
        }

        public int GetSystemFiltersCount()
        {
            return Store<EventLogFilter>().Count(f => f.GlobalEntity);
        }

        public int GetUserFiltersCount()
        {
            return Store<EventLogFilter>().Count(f => !f.GlobalEntity);
        }

        public EventLogFilter GetFilterById(int id)
        {
            return Store<EventLogFilter>().GetById(id);
        }

        public int InsertFilter(EventLogFilter eventLogFilter)
        {
            return Store<EventLogFilter>().Insert(eventLogFilter);
        }

        public void UpdateFilter(EventLogFilter orginal, EventLogFilter modified)
        {
            Store<EventLogFilter>().Update(orginal, modified, true);
        }

        public void DeleteFilter(EventLogFilter entity, bool autoUnlinkRelatedObjects, bool clientWins)
        {
            Store<EventLogFilter>().Delete(entity, autoUnlinkRelatedObjects, clientWins);
        }

        #endregion
    }
}
