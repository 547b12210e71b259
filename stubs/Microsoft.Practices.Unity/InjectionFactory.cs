// Stand-in for the old Microsoft.Practices.Unity API: hands on to the served Unity 5 container.
using System;

namespace Microsoft.Practices.Unity
{
    /// <summary>
    /// Builds the object with the given function instead of a constructor.
    /// </summary>
    public class InjectionFactory : InjectionMember
    {
        public InjectionFactory(Func<IUnityContainer, object> factory)
        {
            Factory = factory;
        }

        internal Func<IUnityContainer, object> Factory { get; private set; }

        internal override global::Unity.Injection.InjectionMember ToUnityMember()
        {
            return null;
        }
    }
}
