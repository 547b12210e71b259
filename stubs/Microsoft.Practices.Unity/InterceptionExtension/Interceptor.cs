// Stand-in for the old Microsoft.Practices.Unity.InterceptionExtension API: interface proxies by Castle DynamicProxy.
namespace Microsoft.Practices.Unity.InterceptionExtension
{
    /// <summary>
    /// Marks a registration as intercepted with the given kind of interceptor.
    /// </summary>
    public class Interceptor<TInterceptor> : InjectionMember where TInterceptor : InterfaceInterceptor
    {
        internal override global::Unity.Injection.InjectionMember ToUnityMember()
        {
            return null;
        }
    }
}
