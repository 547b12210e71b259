// Stand-in for the old Microsoft.Practices.Unity API: hands on to the served Unity 5 container.
using System;

namespace Microsoft.Practices.Unity
{
    /// <summary>
    /// The container the program registers its services in and resolves them from.
    /// </summary>
    public interface IUnityContainer : IDisposable
    {
        IUnityContainer RegisterType(Type from, Type to, string name, LifetimeManager lifetimeManager, params InjectionMember[] injectionMembers);

        IUnityContainer RegisterInstance(Type type, string name, object instance);

        object Resolve(Type type, string name);

        IUnityContainer AddExtension(UnityContainerExtension extension);
    }
}
