/*
 * Polls the event log every two seconds and passes the observers the entries whose ID is above the
 * highest ID seen so far.
 */
using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Services.SystemMonitore
{
    /// <summary>
    /// Watches the event log and hands the observers the entries written since the last reading.
    /// </summary>
    public class EventLogChangesNotifier : PollingNotifier<IEventLogObserver>
    {
        private static readonly EventLogChangesNotifier _instance = new EventLogChangesNotifier();

        private int? _lastId;

        public EventLogChangesNotifier()
            : base(TimeSpan.FromSeconds(2))
        {
        }

        public static EventLogChangesNotifier Instance
        {
            get { return _instance; }
        }

        protected override void Poll(IRacsDataContextFactory contextFactory)
        {
            using (var context = contextFactory.Create())
            {
                var entries = context.Set<EventLogEntry>().AsNoTracking();
                // The first reading only sets the mark (0 for an empty log) and reports nothing,
                // so entries written before monitoring began are never passed on.
                if (_lastId == null)
                {
                    _lastId = entries.Select(e => (int?)e.ID).Max() ?? 0;
                    return;
                }
                var lastId = _lastId.Value;
                var added = entries.Include(e => e.Event).Include(e => e.Flags).Where(e => e.ID > lastId).OrderBy(e => e.ID).ToList();
                if (added.Count == 0)
                    return;
                // Example: with the mark at 10 and new rows 11 and 12, every observer gets both in
                // ID order, and the mark becomes 12.
                _lastId = added[added.Count - 1].ID;
                foreach (var observer in Observers)
                    observer.Update(added);
            }
        }
    }
}
