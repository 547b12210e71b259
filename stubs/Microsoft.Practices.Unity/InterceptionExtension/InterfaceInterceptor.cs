// Stand-in for the old Microsoft.Practices.Unity.InterceptionExtension API: interface proxies by Castle DynamicProxy.
namespace Microsoft.Practices.Unity.InterceptionExtension
{
    /// <summary>
    /// Intercepts by handing out a proxy that implements the registered interface and forwards
    /// to the built object through the behaviours.
    /// </summary>
    public class InterfaceInterceptor
    {
    }
}
