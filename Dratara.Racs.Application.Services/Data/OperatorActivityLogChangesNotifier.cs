/*
 * Polls the operator activity log every three seconds and hands each batch of newer entries,
 * oldest first, to every registered observer. The only state kept is the highest entry ID already
 * seen. The first poll only records that ID, and each later poll fetches what lies above it.
 */
using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Application.Services.SystemMonitore;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// Watches the operator activity log and hands the observers the entries written since the
    /// last reading, so that what other workstations changed reaches the caches.
    /// </summary>
    public class OperatorActivityLogChangesNotifier : PollingNotifier<IOperatorActivityLogObserver>
    {
        /// <summary>
        /// Shared instance. The constructor is public as well, and every instance keeps its own
        /// last-seen ID.
        /// </summary>
        private static readonly OperatorActivityLogChangesNotifier _instance = new OperatorActivityLogChangesNotifier();

        /// <summary>
        /// Null until the first poll. After that it holds the highest ID already handed out, or 0
        /// if the log was empty.
        /// </summary>
        private int? _lastId;

        public OperatorActivityLogChangesNotifier()
            : base(TimeSpan.FromSeconds(3))
        {
        }

        public static OperatorActivityLogChangesNotifier Instance
        {
            get { return _instance; }
        }

        protected override void Poll(IRacsDataContextFactory contextFactory)
        {
            using (var context = contextFactory.Create())
            {
                var entries = context.Set<OperatorActivityLog>().AsNoTracking();
                if (_lastId == null)
                {
                    // The nullable cast makes Max give null on an empty table instead of throwing,
                    // so the counter starts at 0. Entries that exist at this first poll are never
                    // reported.
                    _lastId = entries.Select(e => (int?)e.ID).Max() ?? 0;
                    return;
                }
                var lastId = _lastId.Value;
                // Operator is included because observers receive these entries while the context
                // is still open. Example: last ID 40 and new IDs 43, 41, 42 give the list 41, 42,
                // 43.
                var added = entries.Include(e => e.Operator).Where(e => e.ID > lastId).OrderBy(e => e.ID).ToList();
                if (added.Count == 0)
                    return;
                // Thanks to the ordering, the last element holds the highest ID, which is 43 in
                // the example.
                _lastId = added[added.Count - 1].ID;
                foreach (var observer in Observers)
                    observer.HandleOperatorActivityLogs(added);
            }
        }
    }
}
