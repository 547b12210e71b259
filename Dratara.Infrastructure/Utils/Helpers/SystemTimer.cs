using System;
using System.Threading;

namespace Dratara.Infrastructure.Utils.Helpers
{
    /// <summary>
    /// Runs an action once, after a delay, on a system timer.
    /// </summary>
    public class SystemTimer
    {
        private readonly Action _action;
        private Timer _timer;

        public SystemTimer(Action action)
        {
            _action = action;
        }

        /// <summary>
        /// Runs the action once after the given milliseconds. Unless onTimerThread is set, the
        /// action is posted to the synchronization context of the caller (a UI thread), where
        /// there is one.
        /// </summary>
        public void In(int milliseconds, bool onTimerThread = false)
        {
            var context = onTimerThread ? null : SynchronizationContext.Current;
            _timer = new Timer(state =>
            {
                _timer.Dispose();
                if (context != null)
                {
                    context.Post(_ => _action(), null);
                }
                else
                {
                    _action();
                }
            }, null, Timeout.Infinite, Timeout.Infinite);
            _timer.Change(milliseconds, Timeout.Infinite);
        }
    }
}
