/*
 * Supplies StatusNotifier, every five seconds, with one state per VirtualControllerServer row
 * keyed by its ID, and forwards each changed state to the observer's Update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Services.SystemMonitore
{
    /// <summary>
    /// Watches the working state the virtual controller servers record in the database.
    /// </summary>
    public class VirtualControllerServerServiceStatusNotifier : StatusNotifier<VirtualControllerServerServiceStatus, IVirtualControllerServerServiceStatusObserver>
    {
        /// <summary>
        /// Instance is the shared monitor; the public constructor still allows separate ones with
        /// their own timers and states.
        /// </summary>
        private static readonly VirtualControllerServerServiceStatusNotifier _instance = new VirtualControllerServerServiceStatusNotifier();

        public VirtualControllerServerServiceStatusNotifier()
            : base(TimeSpan.FromSeconds(5))
        {
        }

        public static VirtualControllerServerServiceStatusNotifier Instance
        {
            get { return _instance; }
        }

        protected override IEnumerable<Tuple<int, VirtualControllerServerServiceStatus, string>> ReadStates(IRacsDataContextFactory contextFactory)
        {
            using (var context = contextFactory.Create())
            {
                // The first ToList loads the rows so the projection runs in memory, and the last
                // ToList finishes it while the context is still open. The fingerprint is the name
                // and the server state, such as "Gate|2", so a change in any other column reports
                // nothing.
                return context.Set<VirtualControllerServer>().AsNoTracking().ToList().Select(s => Tuple.Create(s.ID,
                    new VirtualControllerServerServiceStatus
                    {
                        VirtualControllerServerServiceData = new VirtualControllerServerServiceData { ID = s.ID, Name = s.Name, WorkingState = s.ServerState }
                    },
                    s.Name + "|" + s.ServerState)).ToList();
            }
        }

        protected override void Notify(IVirtualControllerServerServiceStatusObserver observer, VirtualControllerServerServiceStatus status)
        {
            observer.Update(status);
        }
    }
}
