/*
 * Keeps a list of observers for each system object code and calls their Update when Notify is
 * given that code. An observer is held at most once per code but may be registered under several
 * codes. Unregister removes it from every list and keeps the lists, even empty ones.
 */
using System.Collections.Generic;

namespace Dratara.Application.Services.ObservableManagerService
{
    /// <summary>
    /// The application's observable mapping manager.
    /// </summary>
    public class ObservableMappingManager : IObservableMappingManager
    {
        private readonly Dictionary<short, List<IObserver>> _observers = new Dictionary<short, List<IObserver>>();

        public void Register(short systemObjectCode, IObserver observer)
        {
            List<IObserver> list;
            if (!_observers.TryGetValue(systemObjectCode, out list))
            {
                _observers[systemObjectCode] = list = new List<IObserver>();
            }
            if (!list.Contains(observer))
            {
                list.Add(observer);
            }
        }

        public void Unregister(IObserver observer)
        {
            foreach (var list in _observers.Values)
            {
                list.Remove(observer);
            }
        }

        public void Notify(short systemObjectCode, int key, ObservableEventType observableEventType, IObserver sender)
        {
            List<IObserver> list;
            if (!_observers.TryGetValue(systemObjectCode, out list))
            {
                return;
            }
            // The loop runs over a copy of the list, so an observer that registers or unregisters
            // during Update does not break it. The sender is matched by reference and skipped.
            foreach (var observer in list.ToArray())
            {
                if (!ReferenceEquals(observer, sender))
                {
                    observer.Update(key, observableEventType);
                }
            }
        }
    }
}
