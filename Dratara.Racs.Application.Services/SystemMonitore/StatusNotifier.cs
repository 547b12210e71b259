using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Services.SystemMonitore
{
    /// <summary>
    /// A monitor of the state of objects of one kind: keeps the last known state of each and
    /// tells the observers each state that changed.
    /// </summary>
    public abstract class StatusNotifier<TStatus, TObserver> : PollingNotifier<TObserver> where TObserver : class
    {
        private readonly Dictionary<int, TStatus> _states = new Dictionary<int, TStatus>();
        private readonly Dictionary<int, string> _fingerprints = new Dictionary<int, string>();

        protected StatusNotifier(TimeSpan interval)
            : base(interval)
        {
        }

        /// <summary>
        /// The last known state of each object, by its ID.
        /// </summary>
        public IDictionary<int, TStatus> GetLastKnownStates()
        {
            lock (_states)
                return new Dictionary<int, TStatus>(_states);
        }

        /// <summary>
        /// The current states, by the objects' IDs, each with a text that changes when it does.
        /// </summary>
        protected abstract IEnumerable<Tuple<int, TStatus, string>> ReadStates(IRacsDataContextFactory contextFactory);

        protected abstract void Notify(TObserver observer, TStatus status);

        protected override void Poll(IRacsDataContextFactory contextFactory)
        {
            var changed = new List<TStatus>();
            var states = ReadStates(contextFactory).ToList();
            lock (_states)
            {
                foreach (var state in states)
                {
                    string fingerprint;
                    if (_fingerprints.TryGetValue(state.Item1, out fingerprint) && fingerprint == state.Item3)
                        continue;
                    _fingerprints[state.Item1] = state.Item3;
                    _states[state.Item1] = state.Item2;
                    changed.Add(state.Item2);
                }
                foreach (var gone in _states.Keys.Except(states.Select(s => s.Item1)).ToList())
                {
                    _states.Remove(gone);
                    _fingerprints.Remove(gone);
                }
            }
            foreach (var status in changed)
                foreach (var observer in Observers)
                    Notify(observer, status);
        }
    }
}
