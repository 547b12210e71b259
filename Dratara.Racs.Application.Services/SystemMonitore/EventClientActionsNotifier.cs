/*
 * Holds an in-memory copy of every EventAction row, filled only when ReloadEventActionsCache is
 * called; until then EventActions is an empty list. Instance shares one copy across the program,
 * though the public constructor also allows separate copies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Services.SystemMonitore
{
    /// <summary>
    /// Keeps the event actions the workstation runs when events are logged, read from the
    /// database again whenever asked.
    /// </summary>
    public class EventClientActionsNotifier
    {
        private static readonly EventClientActionsNotifier _instance = new EventClientActionsNotifier();

        private IList<EventAction> _eventActions = new List<EventAction>();

        public EventClientActionsNotifier()
        {
            ContextFactory = () => RacsDataContextFactory.Default;
        }

        public static EventClientActionsNotifier Instance
        {
            get { return _instance; }
        }

        public Func<IRacsDataContextFactory> ContextFactory { get; set; }

        public IList<EventAction> EventActions
        {
            get { return _eventActions; }
        }

        /// <summary>
        /// Reads on a thread-pool thread and swaps in a whole new list, so a caller holding the
        /// previous list keeps it unchanged; a database error faults the returned task and leaves
        /// the old list in place.
        /// </summary>
        public Task ReloadEventActionsCache()
        {
            return Task.Run(() =>
            {
                var contextFactory = ContextFactory();
                if (contextFactory == null)
                    return;
                using (var context = contextFactory.Create())
                    _eventActions = context.Set<EventAction>().AsNoTracking().ToList();
            });
        }
    }
}
