// Stand-in for the old Microsoft.Practices.Unity.InterceptionExtension API: interface proxies by Castle DynamicProxy.
using System;

namespace Microsoft.Practices.Unity.InterceptionExtension
{
    /// <summary>
    /// Adds a behaviour, resolved from the container, to the calls through the intercepted object.
    /// </summary>
    public class InterceptionBehavior<TBehavior> : InjectionMember where TBehavior : IInterceptionBehavior
    {
        internal Type BehaviorType
        {
            get { return typeof(TBehavior); }
        }

        internal override global::Unity.Injection.InjectionMember ToUnityMember()
        {
            return null;
        }
    }
}
