/*
 * Reads the working state of every communication server and passes each server's status to the
 * observers. The base StatusNotifier is given a five-second interval. This class supplies the
 * per-server readings and the way an observer is told of a status.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Dratara.Domain.Communication.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Services.SystemMonitore
{
    /// <summary>
    /// Watches the working state the communication servers record in the database.
    /// </summary>
    public class CommunicationServerStatusNotifier : StatusNotifier<CommunicationServerStatus, ICommunicationServerStatusObserver>
    {
        /// <summary>
        /// A shared instance created when the type is initialized. The public constructor still
        /// allows other instances.
        /// </summary>
        private static readonly CommunicationServerStatusNotifier _instance = new CommunicationServerStatusNotifier();

        public CommunicationServerStatusNotifier()
            : base(TimeSpan.FromSeconds(5))
        {
        }

        public static CommunicationServerStatusNotifier Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// Yields one tuple per server: its ID, the status to hand to observers, and a text built
        /// from the name and server state. For example, a server named S1 in state 2 gives "S1|2",
        /// so equal names and states give equal text.
        /// </summary>
        protected override IEnumerable<Tuple<int, CommunicationServerStatus, string>> ReadStates(IRacsDataContextFactory contextFactory)
        {
            using (var context = contextFactory.Create())
            {
                // The first ToList reads the whole set before the context is disposed at the end
                // of the using block. The second builds the tuples eagerly.
                return context.Set<CommunicationServer>().AsNoTracking().ToList().Select(s => Tuple.Create(s.ID,
                    new CommunicationServerStatus { CommunicationServerData = new CommunicationServerData { ID = s.ID, Name = s.Name, WorkingState = s.ServerState } },
                    s.Name + "|" + s.ServerState)).ToList();
            }
        }

        protected override void Notify(ICommunicationServerStatusObserver observer, CommunicationServerStatus status)
        {
            // Passes the whole status, with the server's ID, name and working state, to the
            // observer's Update.
            observer.Update(status);
        }
    }
}
