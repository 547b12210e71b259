// Stand-in for the old Microsoft.Practices.Unity.InterceptionExtension API: interface proxies by Castle DynamicProxy.
namespace Microsoft.Practices.Unity.InterceptionExtension
{
    /// <summary>
    /// Turns interception on: registrations of this container may then carry an
    /// <see cref="Interceptor{T}"/> and interception behaviours.
    /// </summary>
    public class Interception : UnityContainerExtension
    {
        protected override void Initialize()
        {
            ((UnityContainer)Container).InterceptionEnabled = true;
        }
    }
}
