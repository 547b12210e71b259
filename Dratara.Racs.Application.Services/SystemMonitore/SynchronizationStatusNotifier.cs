/*
 * Counts the SynchronizedTransaction rows on a timer that fires at once and then every ten
 * seconds. It raises StatusChanged, with a null sender, whenever the count differs from the last
 * one stored in Transactions. Start and Stop share one lock, so repeated calls keep at most one
 * timer.
 */
using System;
using System.Linq;
using System.Threading;
using Microsoft.EntityFrameworkCore;
using NLog;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Services.SystemMonitore
{
    /// <summary>
    /// Watches the transactions the synchronization sends to the controllers and raises
    /// <see cref="StatusChanged"/> when new ones are recorded.
    /// </summary>
    public static class SynchronizationStatusNotifier
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();
        private static readonly object Sync = new object();
        private static Timer _timer;

        /// <summary>
        /// The number of transactions recorded, at the last reading.
        /// </summary>
        public static int? Transactions { get; private set; }

        public static event EventHandler StatusChanged;

        public static void Start()
        {
            lock (Sync)
            {
                if (_timer == null)
                    _timer = new Timer(state => Check(), null, TimeSpan.Zero, TimeSpan.FromSeconds(10));
            }
        }

        public static void Stop()
        {
            lock (Sync)
            {
                if (_timer != null)
                    _timer.Dispose();
                _timer = null;
            }
        }

        private static void Check()
        {
            var contextFactory = RacsDataContextFactory.Default;
            if (contextFactory == null)
                return;
            int transactions;
            try
            {
                using (var context = contextFactory.Create())
                    transactions = context.Set<SynchronizedTransaction>().AsNoTracking().Count();
            }
            catch (Exception exception)
            {
                Logger.Warn(exception, "Reading the synchronization state failed");
                // A failed reading keeps the previous count and raises nothing, so the next
                // successful reading compares against the last good value.
                return;
            }
            // The first successful reading always raises, since Transactions starts null. A change
            // that leaves the count equal, such as one row removed and one added, raises nothing.
            if (Transactions == transactions)
                return;
            Transactions = transactions;
            var handler = StatusChanged;
            if (handler != null)
                handler(null, EventArgs.Empty);
        }
    }
}
