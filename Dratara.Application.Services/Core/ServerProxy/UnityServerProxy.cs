using System;
using Microsoft.Practices.Unity;

namespace Dratara.Application.Services.Core.ServerProxy
{
    /// <summary>
    /// The server proxy of a program that runs its server-side services itself: each service is
    /// resolved from the program's Unity container, as registered there.
    /// </summary>
    public class UnityServerProxy : IServerProxy
    {
        private readonly IUnityContainer _container;

        public UnityServerProxy(IUnityContainer container)
        {
            if (container == null)
                throw new ArgumentNullException("container");
            _container = container;
        }

        public T GetService<T>()
        {
            return _container.Resolve<T>();
        }
    }
}
