/*
 * Feeds StatusNotifier, every five seconds, one state per VirtualController row keyed by its ID,
 * and hands each changed state to the observer's Update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Services.SystemMonitore
{
    /// <summary>
    /// Watches the working state the virtual controllers record in the database.
    /// </summary>
    public class VirtualControllerServiceStatusNotifier : StatusNotifier<VirtualControllerServiceStatus, IVirtualControllerServiceStatusObserver>
    {
        /// <summary>
        /// Instance is the shared monitor; further instances made through the public constructor
        /// poll on their own.
        /// </summary>
        private static readonly VirtualControllerServiceStatusNotifier _instance = new VirtualControllerServiceStatusNotifier();

        public VirtualControllerServiceStatusNotifier()
            : base(TimeSpan.FromSeconds(5))
        {
        }

        public static VirtualControllerServiceStatusNotifier Instance
        {
            get { return _instance; }
        }

        protected override IEnumerable<Tuple<int, VirtualControllerServiceStatus, string>> ReadStates(IRacsDataContextFactory contextFactory)
        {
            using (var context = contextFactory.Create())
            {
                // All rows are loaded before the projection, and the result is built inside the
                // using block, so nothing reads from the disposed context. The name and the server
                // state form the fingerprint, so renaming a controller or changing its state
                // reports it, while other edits do not.
                return context.Set<VirtualController>().AsNoTracking().ToList().Select(c => Tuple.Create(c.ID,
                    new VirtualControllerServiceStatus
                    {
                        VirtualControllerServiceData = new VirtualControllerServiceData { ID = c.ID, Name = c.Name, WorkingState = c.ServerState }
                    },
                    c.Name + "|" + c.ServerState)).ToList();
            }
        }

        protected override void Notify(IVirtualControllerServiceStatusObserver observer, VirtualControllerServiceStatus status)
        {
            observer.Update(status);
        }
    }
}
