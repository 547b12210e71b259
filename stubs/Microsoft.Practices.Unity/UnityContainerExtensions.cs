// Stand-in for the old Microsoft.Practices.Unity API: hands on to the served Unity 5 container.
namespace Microsoft.Practices.Unity
{
    /// <summary>
    /// The generic forms of the container's calls.
    /// </summary>
    public static class UnityContainerExtensions
    {
        public static IUnityContainer RegisterType<T>(this IUnityContainer container, params InjectionMember[] injectionMembers)
        {
            return container.RegisterType(typeof(T), typeof(T), null, null, injectionMembers);
        }

        public static IUnityContainer RegisterType<TFrom, TTo>(this IUnityContainer container, params InjectionMember[] injectionMembers) where TTo : TFrom
        {
            return container.RegisterType(typeof(TFrom), typeof(TTo), null, null, injectionMembers);
        }

        public static IUnityContainer RegisterType<TFrom, TTo>(this IUnityContainer container, LifetimeManager lifetimeManager, params InjectionMember[] injectionMembers) where TTo : TFrom
        {
            return container.RegisterType(typeof(TFrom), typeof(TTo), null, lifetimeManager, injectionMembers);
        }

        public static IUnityContainer RegisterType<TFrom, TTo>(this IUnityContainer container, string name, params InjectionMember[] injectionMembers) where TTo : TFrom
        {
            return container.RegisterType(typeof(TFrom), typeof(TTo), name, null, injectionMembers);
        }

        public static IUnityContainer RegisterType<TFrom, TTo>(this IUnityContainer container, string name, LifetimeManager lifetimeManager, params InjectionMember[] injectionMembers) where TTo : TFrom
        {
            return container.RegisterType(typeof(TFrom), typeof(TTo), name, lifetimeManager, injectionMembers);
        }

        public static IUnityContainer RegisterInstance<T>(this IUnityContainer container, T instance)
        {
            return container.RegisterInstance(typeof(T), null, instance);
        }

        /// <summary>
        /// Neither Resolve&lt;T&gt; here takes resolver overrides, unlike Unity's forms, which
        /// accept them as a params array.
        /// </summary>
        public static T Resolve<T>(this IUnityContainer container)
        {
            return (T)container.Resolve(typeof(T), null);
        }

        public static T Resolve<T>(this IUnityContainer container, string name)
        {
            return (T)container.Resolve(typeof(T), name);
        }

        /// <summary>
        /// The extension is built with new(), so its constructor gets nothing injected, unlike
        /// Unity, which resolves the extension from the container.
        /// </summary>
        public static IUnityContainer AddNewExtension<TExtension>(this IUnityContainer container) where TExtension : UnityContainerExtension, new()
        {
            return container.AddExtension(new TExtension());
        }
    }
}
