using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using NLog;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Services.SystemMonitore
{
    /// <summary>
    /// A monitor that reads the database at a fixed interval and tells its observers what
    /// changed. It runs once started (or once its first observer registers) until stopped; a
    /// failed reading is logged and tried again at the next interval.
    /// </summary>
    public abstract class PollingNotifier<TObserver> where TObserver : class
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        private readonly List<TObserver> _observers = new List<TObserver>();
        private readonly object _sync = new object();
        private readonly TimeSpan _interval;
        private Timer _timer;
        private int _polling;

        protected PollingNotifier(TimeSpan interval)
        {
            _interval = interval;
            ContextFactory = () => RacsDataContextFactory.Default;
        }

        /// <summary>
        /// Where the database is read from (the program's data context factory).
        /// </summary>
        public Func<IRacsDataContextFactory> ContextFactory { get; set; }

        public bool IsRunning
        {
            get { return _timer != null; }
        }

        public void RegisterObserver(TObserver observer)
        {
            lock (_sync)
            {
                if (!_observers.Contains(observer))
                    _observers.Add(observer);
            }
            Start();
        }

        public void RegistryObserver(TObserver observer)
        {
            RegisterObserver(observer);
        }

        public void UnRegisterObserver(TObserver observer)
        {
            lock (_sync)
                _observers.Remove(observer);
        }

        public void Start()
        {
            lock (_sync)
            {
                if (_timer == null)
                    _timer = new Timer(state => Poll(), null, _interval, _interval);
            }
        }

        /// <summary>
        /// Reads the state once, then keeps watching.
        /// </summary>
        public Task StartAsync()
        {
            return Task.Run(() =>
            {
                Poll();
                Start();
            });
        }

        public void Stop()
        {
            lock (_sync)
            {
                if (_timer != null)
                    _timer.Dispose();
                _timer = null;
            }
        }

        protected IList<TObserver> Observers
        {
            get
            {
                lock (_sync)
                    return _observers.ToList();
            }
        }

        /// <summary>
        /// Reads the database and tells the observers what changed since the last reading.
        /// </summary>
        protected abstract void Poll(IRacsDataContextFactory contextFactory);

        /// <summary>
        /// Reads now (one reading at a time).
        /// </summary>
        public void Poll()
        {
            var contextFactory = ContextFactory();
            if (contextFactory == null || Interlocked.Exchange(ref _polling, 1) == 1)
                return;
            try
            {
                Poll(contextFactory);
            }
            catch (Exception exception)
            {
                Logger.Warn(exception, "{0}: reading the state failed", GetType().Name);
            }
            finally
            {
                Interlocked.Exchange(ref _polling, 0);
            }
        }
    }
}
