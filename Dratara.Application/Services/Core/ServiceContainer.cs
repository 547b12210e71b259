/*
 * Stores one service per interface type in a dictionary guarded by a lock. Adding under a type
 * already present replaces the old service without disposing it.
 */
using System;
using System.Collections.Generic;

namespace Dratara.Application.Services.Core
{
    /// <summary>
    /// The application's service container: one service per interface type. Disposing it disposes
    /// the services it still holds.
    /// </summary>
    public class ServiceContainer : IServiceContainer, IDisposable
    {
        private readonly Dictionary<Type, object> _services = new Dictionary<Type, object>();

        public void AddService<T>(T service) where T : class
        {
            if (service == null)
            {
                throw new ArgumentNullException(nameof(service));
            }
            lock (_services)
            {
                _services[typeof(T)] = service;
            }
        }

        public void RemoveService<T>() where T : class
        {
            lock (_services)
            {
                _services.Remove(typeof(T));
            }
        }

        public T GetService<T>() where T : class
        {
            lock (_services)
            {
                object service;
                // Keyed by the exact T, so a service is found only under the type it was added as.
                return _services.TryGetValue(typeof(T), out service) ? (T)service : null;
            }
        }

        public void Dispose()
        {
            object[] services;
            lock (_services)
            {
                // The services are copied out and the dictionary cleared under the lock, but
                // disposed outside it, so slow disposals don't hold other threads out of the
                // container.
                services = new object[_services.Count];
                _services.Values.CopyTo(services, 0);
                _services.Clear();
            }
            foreach (var service in services)
            {
                (service as IDisposable)?.Dispose();
            }
        }
    }
}
