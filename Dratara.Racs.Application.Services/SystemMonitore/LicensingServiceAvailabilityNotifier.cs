using System;
using System.Threading;
using NLog;
using Dratara.Infrastructure.Licensing;
using Dratara.Racs.Infrastructure.Licensing;

namespace Dratara.Racs.Application.Services.SystemMonitore
{
    /// <summary>
    /// Watches whether the licence in force can still be read (the licence file or key the
    /// program started with) and raises <see cref="AvailabilityChanged"/> when that changes.
    /// </summary>
    public static class LicensingServiceAvailabilityNotifier
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();
        private static readonly object Sync = new object();
        private static Timer _timer;

        /// <summary>
        /// Whether the licence could be read at the last reading; null before the first one.
        /// </summary>
        public static bool? IsAvailable { get; private set; }

        public static event EventHandler AvailabilityChanged;

        public static void Start()
        {
            lock (Sync)
            {
                if (_timer == null)
                    _timer = new Timer(state => Check(), null, TimeSpan.Zero, TimeSpan.FromMinutes(1));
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
            bool available;
            try
            {
                var state = new RacsLicensingServiceFactory().Create().GetLicenseState();
                available = state != null && state.LicenseInfo != null && state.LicenseInfo.LicenseType != LicenseType.Unknown;
            }
            catch (Exception exception)
            {
                Logger.Warn(exception, "Reading the licence failed");
                available = false;
            }
            if (IsAvailable == available)
                return;
            IsAvailable = available;
            var handler = AvailabilityChanged;
            if (handler != null)
                handler(null, EventArgs.Empty);
        }
    }
}
