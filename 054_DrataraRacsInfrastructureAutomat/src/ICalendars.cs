/*
 * Declares the calendar operations reached through IDatabase.Calendars. It adds management of
 * CalendarEntry items, a type imported from the common domain namespace rather than the
 * access-control one.
 */
using System.Collections.Generic;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Infrastructure.Automation
{
    public interface ICalendars
    {
        int Insert(Calendar entity);

        void Update(Calendar orginal, Calendar modified, bool clientWins);

        void Delete(Calendar entity, bool autoUnlinkRelatedObjects, bool clientWins);

        IList<Calendar> GetAll();

        IList<Calendar> GetAllListItems();

        Calendar GetById(int id);

        Calendar GetByGlobalId(int globalId);
        
        Calendar GetListItemById(int id);

        int Count();

        CalendarEntry GetCalendarEntryById(int calendarEntryId);

        IList<CalendarEntry> GetCalendarEntries(int calendarId);

        /// <summary>
        /// Entries are added one at a time with an int result, updated together as an array against
        /// the owning calendar, and removed by entry id.
        /// </summary>
        int AddCalendarEntry(Calendar calendar, CalendarEntry calendarEntry);

        void UpdateCalendarEntries(Calendar calendar, CalendarEntry[] calendarEntries);

        void RemoveCalendarEntry(Calendar calendar, int calendarEntryId);

        IList<CalendarSnapshot> GetEntitySnapshots(int entityId);
    }
}
