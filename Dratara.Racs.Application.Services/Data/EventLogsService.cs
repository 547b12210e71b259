/*
 * Serves the event log: the catalogue of events and categories, the filters, the logged entries,
 * the event actions with their operators, and the view layouts. Plain reads and writes go through
 * a new EntityStore made for each call. Entry queries, clearing and flagging instead open their
 * own context from the factory and dispose it before returning. GetEntries builds its query with
 * Matching, which narrows the entries one criterion of the filter at a time, then orders them
 * newest first and applies the filter's limit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.EventLog.Enumerations;
using Microsoft.EntityFrameworkCore;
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
        /// <summary>
        /// The only field; every store and every context the service uses is made from it.
        /// </summary>
        private readonly IRacsDataContextFactory _contextFactory;

        public EventLogsService(IRacsDataContextFactory contextFactory)
        {
            _contextFactory = contextFactory;
        }

        /// <summary>
        /// A new store for each call, so no store is kept between calls.
        /// </summary>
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
            // The events of an image link are read through the relation name CctvDeviceService
            // keeps; video links use the same name.
            return Store<ImageLink>().GetLinked<Event>(imageLinkId, CctvDeviceService.Events);
        }

        public IList<Event> GetAllEventsAssignedToSpecifiedVideoLink(int videoLinkId)
        {
            return Store<VideoLink>().GetLinked<Event>(videoLinkId, CctvDeviceService.Events);
        }

        public void DeleteEvent(Event entity)
        {
            // Deletes with autoUnlinkRelatedObjects false and clientWins true, whatever the caller
            // wants; the category and filter deletes let the caller choose clientWins.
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
            // clientWins is always true here; callers of this method cannot pick otherwise.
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
            // GlobalEntity marks a system filter; the negated condition in the user filter members
            // puts every filter in exactly one of the two sets.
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

        #region Entries

        public int ClearEntries(DateTime toDateTime, bool keepAlarmEvents)
        {
            using (var context = _contextFactory.Create())
            {
                // Flags are included so that the flags of each matched entry are loaded and can be
                // removed with it.
                var entries = context.Set<EventLogEntry>().Include(e => e.Flags).Where(e => e.LoggedOn <= toDateTime);
                if (keepAlarmEvents)
                {
                    entries = entries.Where(e => !e.Alarm);
                }
                // The query runs once here; the list supplies the flags, the entries to remove and
                // the count returned.
                var cleared = entries.ToList();
                // an entry's flags go with it (they can't be without it)
                context.Set<EventLogEntryFlag>().RemoveRange(cleared.Where(e => e.Flags != null).SelectMany(e => e.Flags));
                // Flags are removed before their entries, and the single SaveChanges commits both;
                // with no match nothing is removed and 0 is returned.
                context.Set<EventLogEntry>().RemoveRange(cleared);
                context.SaveChanges();
                return cleared.Count;
            }
        }

        public IList<EventLogEntry> GetEntries(EventLogFilter filter)
        {
            using (var context = _contextFactory.Create())
            {
                // AsNoTracking because the entries are only read; Event and Flags are included so
                // they are loaded before the context is disposed.
                var entries = Matching(context.Set<EventLogEntry>().AsNoTracking().Include(e => e.Event).Include(e => e.Flags), filter,
                    context.Set<Dratara.Racs.Domain.MainModule.Entities.AccessUserPerson>());
                // Newest first; the ID breaks ties between entries logged at the same moment, so
                // the order, and what the limit cuts off, is fixed.
                entries = entries.OrderByDescending(e => e.LoggedOn).ThenByDescending(e => e.ID);
                // No filter, or a LimitResult of zero or less, returns every match; a LimitResult
                // of 100 keeps the 100 newest.
                if (filter != null && filter.LimitResult > 0)
                {
                    entries = entries.Take(filter.LimitResult);
                }
                return entries.ToList();
            }
        }

        /// <summary>
        /// The entries that meet the filter: its time range (its dates, else the last hour or month its range type names) and
        /// each criterion that names a value of the entry (the events, categories, severities, notify levels, controllers,
        /// networks and access points checked, and the persons checked or in the groups checked, looked up in persons); a
        /// criterion with nothing checked takes any.
        /// </summary>
        public static IQueryable<EventLogEntry> Matching(IQueryable<EventLogEntry> entries, EventLogFilter filter, IQueryable<Dratara.Racs.Domain.MainModule.Entities.AccessUserPerson> persons)
        {
            // With no filter nothing is narrowed and every entry passes.
            if (filter == null)
            {
                return entries;
            }
            var from = filter.TimeRangeStart;
            // A filter's own dates win: if either TimeRangeStart or TimeRangeEnd is set,
            // TimeRangeType is ignored. With no dates and Last1Hour at 10:30, from becomes 09:30
            // and there is no end.
            if (from == null && filter.TimeRangeEnd == null)
            {
                // a filter without dates of its own takes the last hour or month its time range names
                from = filter.TimeRangeType == (byte)EventLogFilterTimeRangeType.Last1Hour ? DateTime.Now.AddHours(-1)
                    : filter.TimeRangeType == (byte)EventLogFilterTimeRangeType.LastMonth ? DateTime.Now.AddMonths(-1) : (DateTime?)null;
            }
            if (from != null)
            {
                // Copied to a plain DateTime local so the query captures a fixed value; both
                // bounds are inclusive.
                var start = from.Value;
                entries = entries.Where(e => e.LoggedOn >= start);
            }
            if (filter.TimeRangeEnd != null)
            {
                var end = filter.TimeRangeEnd.Value;
                entries = entries.Where(e => e.LoggedOn <= end);
            }
            // Each criterion is applied only when Ids gives a list; the Where calls chain, so an
            // entry must meet every criterion that is set.
            var events = Ids(filter.Events);
            // An entry without an event fails the event and notify-level criteria whenever those
            // are set.
            if (events != null)
                entries = entries.Where(e => e.Event != null && events.Contains(e.Event.ID));
            var categories = Ids(filter.Categories);
            if (categories != null)
                entries = entries.Where(e => categories.Contains(e.CategoryID));
            var severities = Ids(filter.Severities);
            if (severities != null)
                entries = entries.Where(e => severities.Contains((int)e.Severity));
            var levels = Ids(filter.NotifyLevels);
            if (levels != null)
                entries = entries.Where(e => e.Event != null && levels.Contains((int)e.Event.NotifyLevel));
            var controllers = Ids(filter.Controllers);
            // An entry with no controller, network or access point fails that criterion once it is
            // set.
            if (controllers != null)
                entries = entries.Where(e => e.ControllerID != null && controllers.Contains(e.ControllerID.Value));
            var networks = Ids(filter.Networks);
            if (networks != null)
                entries = entries.Where(e => e.NetworkID != null && networks.Contains(e.NetworkID.Value));
            var points = Ids(filter.Points);
            if (points != null)
                entries = entries.Where(e => e.AccessPointID != null && points.Contains(e.AccessPointID.Value));
            // Persons and groups are one criterion: an entry passes when its person is checked or
            // is in a checked group. With Persons "5" and Groups "2" holding persons 7 and 8,
            // users become 5, 7 and 8.
            var users = Ids(filter.Persons);
            var groups = Ids(filter.Groups);
            // The group lookup runs here with ToList; a checked group with no members still sets
            // the criterion, so with no person checked no entry passes.
            if (groups != null)
                users = (users ?? new List<int>()).Concat(persons.Where(p => p.GroupID != null && groups.Contains(p.GroupID.Value)).Select(p => p.ID)).ToList();
            if (users != null)
                entries = entries.Where(e => e.PersonID != null && users.Contains(e.PersonID.Value));
            return entries;
        }

        /// <summary>The IDs of a criterion (comma-separated), or null when nothing is checked.</summary>
        private static List<int> Ids(string criterion)
        {
            // "3,12" gives 3 and 12; null or empty gives null, which lets the criterion take any
            // value. Each part must parse as an int, or int.Parse throws.
            return string.IsNullOrEmpty(criterion) ? null : criterion.Split(',').Select(int.Parse).ToList();
        }

        public EventLogEntry GetLastAccessPointEntry(int personId)
        {
            using (var context = _contextFactory.Create())
            {
                // The person's latest entry that has an access point, with the higher ID winning a
                // tie; null when there is none.
                return context.Set<EventLogEntry>().AsNoTracking().Where(e => e.PersonID == personId && e.AccessPointID != null)
                    .OrderByDescending(e => e.LoggedOn).ThenByDescending(e => e.ID).FirstOrDefault();
            }
        }

        public EventLogEntry GetEntryById(int id)
        {
            using (var context = _contextFactory.Create())
            {
                return context.Set<EventLogEntry>().AsNoTracking().Include(e => e.Event).Include(e => e.Flags).FirstOrDefault(e => e.ID == id);
            }
        }

        public void SetEntryCategory(int entryId, int categoryId)
        {
            using (var context = _contextFactory.Create())
            {
                // First throws when no entry has this ID.
                var entry = context.Set<EventLogEntry>().First(e => e.ID == entryId);
                entry.CategoryID = categoryId;
                context.SaveChanges();
            }
        }

        public void SetEntryFlag(int entryId, int operatorId, bool flagged)
        {
            using (var context = _contextFactory.Create())
            {
                // All the operator's flags on the entry are fetched, so that unflagging removes
                // every one of them.
                var flags = context.Set<EventLogEntryFlag>().Where(f => f.EventLogEntryID == entryId && f.OperatorID == operatorId).ToList();
                // A flag is added only when none exists, so flagging twice leaves one flag.
                if (flagged && flags.Count == 0)
                {
                    context.Set<EventLogEntryFlag>().Add(new EventLogEntryFlag { EventLogEntryID = entryId, OperatorID = operatorId });
                }
                if (!flagged)
                {
                    context.Set<EventLogEntryFlag>().RemoveRange(flags);
                }
                context.SaveChanges();
            }
        }

        #endregion

        #region Event actions

        public IList<EventAction> GetAllEventActions()
        {
            return Store<EventAction>().GetAll();
        }

        public EventAction GetEventActionById(int id)
        {
            return Store<EventAction>().GetById(id);
        }

        public int InsertEventAction(EventAction eventAction)
        {
            return Store<EventAction>().Insert(eventAction);
        }

        public void UpdateEventAction(EventAction original, EventAction modified, bool clientWins)
        {
            Store<EventAction>().Update(original, modified, clientWins);
            // The action's operator links are replaced: the old ones are deleted, then one is
            // inserted for each operator of modified. A null Operators list leaves none.
            var operators = RemoveOperators(modified.ID);
            // Each new row carries only the action's ID and the given operator's OperatorID.
            foreach (var added in modified.Operators ?? new List<EventActionOperator>())
                operators.Insert(new EventActionOperator { EventActionID = modified.ID, OperatorID = added.OperatorID });
        }

        public void DeleteEventAction(EventAction eventAction)
        {
            // The operator links are removed before the action itself is deleted.
            RemoveOperators(eventAction.ID);
            Store<EventAction>().Delete(eventAction, true, false);
        }

        /// <summary>
        /// Deletes every operator link of the action and returns the same store, which
        /// UpdateEventAction then uses to insert the new links.
        /// </summary>
        private EntityStore<EventActionOperator> RemoveOperators(int eventActionId)
        {
            var operators = Store<EventActionOperator>();
            foreach (var old in operators.FindBy(nameof(EventActionOperator.EventActionID), eventActionId))
                operators.Delete(old, true, true);
            return operators;
        }

        #endregion

        public int InsertEventLogViewLayout(EventLogViewLayout viewLayout)
        {
            return Store<EventLogViewLayout>().Insert(viewLayout);
        }

        public IList<EventLogViewLayout> GetAllEventLogViewLayouts()
        {
            return Store<EventLogViewLayout>().GetAll();
        }

        public EventLogViewLayout GetEventLogViewLayoutById(int id)
        {
            return Store<EventLogViewLayout>().GetById(id);
        }

        public void UpdateEventLogViewLayout(EventLogViewLayout viewLayout)
        {
            // No original is passed and clientWins is true.
            Store<EventLogViewLayout>().Update(null, viewLayout, true);
        }

        public void DeleteEventLogViewLayout(EventLogViewLayout viewLayout)
        {
            Store<EventLogViewLayout>().Delete(viewLayout, true, true);
        }
    }
}
