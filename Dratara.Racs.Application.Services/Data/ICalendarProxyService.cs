/*
 * Declares the operations on calendars and their entries, with several reads, the count and Update
 * taking an optional sessionToken. AddCalendarEntry adds entries one at a time and returns an int.
 * RemoveCalendarEntry removes them by id, and UpdateCalendarEntries replaces them as an array.
 * Each of these three methods takes the owning Calendar object first.
 */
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
    /// The calendars of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface ICalendarProxyService
    {
        int AddCalendarEntry(Calendar calendar, CalendarEntry calendarEntry);

        int Count(Guid sessionToken = default(Guid));

        /// <summary>
        /// CreateCopy takes the id of an existing calendar and returns an int, in the same way that
        /// Insert returns an int.
        /// </summary>
        int CreateCopy(int lastSelectedCalendarId);

        void Delete(Calendar entity, bool autoUnlinkRelatedObjects, bool clientWins);

        IList<Calendar> GetAll(Guid sessionToken = default(Guid));

        IList<Calendar> GetAllListItems(Guid sessionToken = default(Guid));

        Calendar GetByGlobalId(int globalId);

        Calendar GetById(int listItemId);

        IList<CalendarEntry> GetCalendarEntries(int calendarId);

        CalendarEntry GetCalendarEntryById(int calendarEntryId);

        /// <summary>
        /// Snapshots are read per entity id and come back as CalendarSnapshot rows, not as Calendar
        /// entities.
        /// </summary>
        IList<CalendarSnapshot> GetEntitySnapshots(int entityId);

        Calendar GetListItemById(int listItemId);

        Calendar GetTemplate();

        bool HasOrganizationSufficeintAccessLevel(int organizationId, int id);

        int Insert(Calendar entity);

        void RemoveCalendarEntry(Calendar calendar, int calendarEntryId);

        /// <summary>
        /// sessionToken comes last and is optional, after the required clientWins, so calls with
        /// three arguments still compile.
        /// </summary>
        void Update(Calendar orginal, Calendar modified, bool clientWins, Guid sessionToken = default(Guid));

        void UpdateCalendarEntries(Calendar calendar, CalendarEntry[] calendarEntries);
    }
}
