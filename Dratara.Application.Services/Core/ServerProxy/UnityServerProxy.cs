using System;
using System.Collections.Concurrent;
using System.Linq;
using Microsoft.Practices.Unity;

namespace Dratara.Application.Services.Core.ServerProxy
{
    /// <summary>
    /// The server proxy of a program that runs its server-side services itself: each service is
    /// resolved from the program's Unity container, as registered there. A service's own interface
    /// (e.g. IPowerSupplysService) is reached through the proxy service interface registered for
    /// the service, which derives from it.
    /// </summary>
    public class UnityServerProxy : IServerProxy
    {
        private static readonly ConcurrentDictionary<Type, Type> ProxyInterfaces = new ConcurrentDictionary<Type, Type>();

        private readonly IUnityContainer _container;

        public UnityServerProxy(IUnityContainer container)
        {
            if (container == null)
                throw new ArgumentNullException("container");
            _container = container;
        }

        public T GetService<T>()
        {
            Type proxyInterface;
            if (ProxyInterfaces.TryGetValue(typeof(T), out proxyInterface))
                return (T)_container.Resolve(proxyInterface, null);
            try
            {
                return _container.Resolve<T>();
            }
            catch (Exception)
            {
                proxyInterface = typeof(T).IsInterface
                    ? typeof(T).Assembly.GetTypes().FirstOrDefault(t => t.IsInterface && t != typeof(T) && t.Name.EndsWith("ProxyService") && typeof(T).IsAssignableFrom(t))
                    : null;
                if (proxyInterface == null)
                    throw;
                ProxyInterfaces[typeof(T)] = proxyInterface;
                return (T)_container.Resolve(proxyInterface, null);
            }
        }
    }
}
