/*
 * Provides calendar data operations and calendar entry management by delegating each call to one
 * injected proxy service. Calendar-level reads and counts add Guid.Empty as a trailing argument.
 * Entry calls pass the calendar entity together with an entry, an entry array or an entry id. The
 * service reference is the only state.
 */
using System;
using System.Collections.Generic;
using Dratara.Racs.Application.Services.Data;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Infrastructure.Automation
{
    public class Calendars : ICalendars
    {
        /// <summary>
        /// Assigned once in the constructor, which throws ArgumentNullException for null.
        /// </summary>
        private readonly ICalendarProxyService _service;

        public Calendars(ICalendarProxyService service)
        {
            if (service == null)
            {
                throw new ArgumentNullException("service");
            }
            _service = service;
        }


        public int Insert(Calendar entity)
        {
            return _service.Insert(entity);
        }

        public void Update(Calendar orginal, Calendar modified, bool clientWins)
        {
            _service.Update(orginal, modified, clientWins, Guid.Empty);
        }

        /// <summary>
        /// Omitting clientWins forwards false to the proxy.
        /// </summary>
        public void Delete(Calendar entity, bool autoUnlinkRelatedObjects, bool clientWins = false)
        {
            _service.Delete(entity, autoUnlinkRelatedObjects, clientWins);
        }

        public IList<Calendar> GetAll()
        {
            return _service.GetAll(Guid.Empty);
        }

        public IList<Calendar> GetAllListItems()
        {
            return _service.GetAllListItems(Guid.Empty);
        }

        public Calendar GetById(int id)
        {
            return _service.GetById(id);
        }

        public Calendar GetByGlobalId(int globalId)
        {
            return _service.GetByGlobalId(globalId);
        }

        public Calendar GetListItemById(int id)
        {
            return _service.GetListItemById(id);
        }

        public int Count()
        {
            return _service.Count(Guid.Empty);
        }

        public CalendarEntry GetCalendarEntryById(int calendarEntryId)
        {
            return _service.GetCalendarEntryById(calendarEntryId);
        }

        public IList<CalendarEntry> GetCalendarEntries(int calendarId)
        {
            return _service.GetCalendarEntries(calendarId);
        }

        /// <summary>
        /// Returns the int the proxy produces for the added entry; this wrapper does not change the
        /// calendar or entry objects.
        /// </summary>
        public int AddCalendarEntry(Calendar calendar, CalendarEntry calendarEntry)
        {
            return _service.AddCalendarEntry(calendar, calendarEntry);
        }

        /// <summary>
        /// Sends the whole array in one call rather than looping per entry, so how each entry is
        /// handled is left to the proxy.
        /// </summary>
        public void UpdateCalendarEntries(Calendar calendar, CalendarEntry[] calendarEntries)
        {
            _service.UpdateCalendarEntries(calendar, calendarEntries);
        }

        /// <summary>
        /// Removes an entry by its id, passing the owning calendar entity along with it.
        /// </summary>
        public void RemoveCalendarEntry(Calendar calendar, int calendarEntryId)
        {
            _service.RemoveCalendarEntry(calendar, calendarEntryId);
        }

        public IList<CalendarSnapshot> GetEntitySnapshots(int entityId)
        {
            return _service.GetEntitySnapshots(entityId);
        }
    }
}
