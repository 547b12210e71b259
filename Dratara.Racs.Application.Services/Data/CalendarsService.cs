/*
 * Keeps calendars and their dated entries, which are stored as parts keyed by the calendar's ID.
 * Copying, deleting and replacing entries all start from GetCalendarEntries and then call the base
 * class's part helpers (AddPart, RemovePart) one entry at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Services.Data;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;
using Dratara.Racs.Domain.MainModule.Snapshots;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The calendars (of holidays and other special days) and their entries.
    /// </summary>
    public class CalendarsService : DataService<Calendar>, ICalendarProxyService
    {
        /// <summary>
        /// The foreign key name passed with a calendar's ID to every part helper that reads or adds
        /// its entries.
        /// </summary>
        private const string CalendarKey = "CalendarID";

        public CalendarsService(ICalendarsRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
        }

        /// <summary>
        /// Stores a copy of the calendar with its entries and returns its ID.
        /// </summary>
        public int CreateCopy(int lastSelectedCalendarId)
        {
            // The new calendar goes in first because its fresh ID is the key each copied entry is
            // added under.
            var id = Insert(NewCopy(GetListItemById(lastSelectedCalendarId)));
            // Entries are read from the source calendar's ID, not the new one, so a calendar
            // without entries yields a copy without entries.
            foreach (var entry in GetCalendarEntries(lastSelectedCalendarId))
                AddPart(CalendarKey, id, NewCopy(entry));
            return id;
        }

        public override void Delete(Calendar entity, bool autoUnlinkRelatedObjects, bool clientWins)
        {
            // The check on the calendar runs before any of its entries is removed, and the entries
            // go before the calendar itself is deleted.
            Store<Calendar>().CheckDelete(entity, autoUnlinkRelatedObjects, clientWins, typeof(CalendarEntry));
            foreach (var entry in GetCalendarEntries(entity.ID))
                RemovePart<CalendarEntry>(entry.ID);
            base.Delete(entity, autoUnlinkRelatedObjects, clientWins);
        }

        public IList<CalendarSnapshot> GetEntitySnapshots(int entityId)
        {
            // Always returns a new empty list, whatever ID is given.
            return new List<CalendarSnapshot>();
        }

        public IList<CalendarEntry> GetCalendarEntries(int calendarId)
        {
            // OrderBy is stable, so entries that share a StartDate keep the order the part helper
            // returned them in.
            return PartsOf<CalendarEntry>(CalendarKey, calendarId).OrderBy(e => e.StartDate).ToList();
        }

        public CalendarEntry GetCalendarEntryById(int calendarEntryId)
        {
            return Part<CalendarEntry>(calendarEntryId);
        }

        public int AddCalendarEntry(Calendar calendar, CalendarEntry calendarEntry)
        {
            return AddPart(CalendarKey, calendar.ID, calendarEntry);
        }

        public void RemoveCalendarEntry(Calendar calendar, int calendarEntryId)
        {
            RemovePart<CalendarEntry>(CalendarKey, calendar.ID, calendarEntryId);
        }

        /// <summary>
        /// Replaces the calendar's entries with the given ones.
        /// </summary>
        public void UpdateCalendarEntries(Calendar calendar, CalendarEntry[] calendarEntries)
        {
            // Every stored entry is removed first, so an empty array leaves the calendar with no
            // entries at all.
            foreach (var entry in GetCalendarEntries(calendar.ID))
                RemovePart<CalendarEntry>(entry.ID);
            foreach (var entry in calendarEntries)
            {
                // Clearing the ID makes each given entry go in as a new row rather than under the
                // ID of a row just removed; the caller's objects are changed by this.
                entry.ID = 0;
                AddPart(CalendarKey, calendar.ID, entry);
            }
        }
    }
}
