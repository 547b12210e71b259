using System;

namespace Dratara.Application.Services.Core.ServerProxy
{
    /// <summary>
    /// A server-side service asked by its type at run time, as some presenters ask it.
    /// </summary>
    public static class ServerProxyExtensions
    {
        public static object GetService(this IServerProxy serverProxy, Type serviceType)
        {
            return typeof(IServerProxy).GetMethod(nameof(IServerProxy.GetService))
                .MakeGenericMethod(serviceType)
                .Invoke(serverProxy, null);
        }
    }
}
