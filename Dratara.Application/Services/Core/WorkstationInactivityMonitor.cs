using System;
using System.Threading;

namespace Dratara.Application.Services.Core
{
    /// <summary>
    /// Counts the timeout from the last activity on a timer; after it has been raised, Inactive is
    /// raised again only after a new activity and a new full timeout.
    /// </summary>
    public class WorkstationInactivityMonitor : IWorkstationInactivityMonitor
    {
        private readonly object _lock = new object();
        private Timer _timer;
        private TimeSpan _timeout;

        public event EventHandler Inactive;

        public void Start(TimeSpan timeout)
        {
            lock (_lock)
            {
                _timeout = timeout;
                if (_timer == null)
                {
                    _timer = new Timer(OnTimeout);
                }
                _timer.Change(timeout, Timeout.InfiniteTimeSpan);
            }
        }

        public void Stop()
        {
            lock (_lock)
            {
                _timer?.Dispose();
                _timer = null;
            }
        }

        public void RegisterActivity()
        {
            lock (_lock)
            {
                _timer?.Change(_timeout, Timeout.InfiniteTimeSpan);
            }
        }

        private void OnTimeout(object state)
        {
            Inactive?.Invoke(this, EventArgs.Empty);
        }

        public void Dispose()
        {
            Stop();
        }
    }
}
