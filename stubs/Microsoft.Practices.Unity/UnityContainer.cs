// Stand-in for the old Microsoft.Practices.Unity API: hands on to the served Unity 5 container.
using System;
using System.Linq;
using Castle.DynamicProxy;
using Microsoft.Practices.Unity.InterceptionExtension;

namespace Microsoft.Practices.Unity
{
    /// <summary>
    /// The container: registrations and resolves go to a Unity 5 container. An intercepted
    /// registration builds its object under a hidden name and hands out a Castle proxy of the
    /// registered interface that runs the registration's behaviours before reaching the object.
    /// </summary>
    public class UnityContainer : IUnityContainer
    {
        private const string TargetNamePrefix = "intercepted target of ";

        private static readonly ProxyGenerator ProxyGenerator = new ProxyGenerator();

        private readonly global::Unity.IUnityContainer _container = new global::Unity.UnityContainer();

        public UnityContainer()
        {
            _container.RegisterInstance(typeof(IUnityContainer), null, this,
                new global::Unity.Lifetime.ExternallyControlledLifetimeManager());
        }

        internal bool InterceptionEnabled { get; set; }

        public IUnityContainer RegisterType(Type from, Type to, string name, LifetimeManager lifetimeManager, params InjectionMember[] injectionMembers)
        {
            var factory = injectionMembers.OfType<InjectionFactory>().FirstOrDefault();
            if (factory != null)
            {
                _container.RegisterFactory(from, name, (container, type, registeredName) => factory.Factory(this),
                    (global::Unity.Lifetime.IFactoryLifetimeManager)CreateLifetimeManager(lifetimeManager));
                return this;
            }

            var unityMembers = injectionMembers.Select(member => member.ToUnityMember()).Where(member => member != null).ToArray();
            if (!injectionMembers.Any(member => member.GetType().IsGenericType && member.GetType().GetGenericTypeDefinition() == typeof(Interceptor<>)))
            {
                _container.RegisterType(from, to, name, (global::Unity.Lifetime.ITypeLifetimeManager)CreateLifetimeManager(lifetimeManager), unityMembers);
                return this;
            }

            // Unity 2 and 3 without the Interception extension accept an Interceptor<> member at
            // registration with no error and then resolve the object unintercepted; this stub
            // throws here instead.
            if (!InterceptionEnabled)
                throw new InvalidOperationException("Interception is not enabled: add the Interception extension to the container first.");
            if (!from.IsInterface)
                throw new ArgumentException("An interface interceptor intercepts an interface only, not " + from.FullName + ".");

            var targetName = TargetNamePrefix + name;
            var behaviorTypes = injectionMembers.Select(member => member.GetType())
                .Where(type => type.IsGenericType && type.GetGenericTypeDefinition() == typeof(InterceptionBehavior<>))
                .Select(type => type.GetGenericArguments()[0])
                .ToList();
            _container.RegisterType(from, to, targetName, null, unityMembers);
            _container.RegisterFactory(from, name, (container, type, registeredName) =>
                {
                    var target = container.Resolve(from, targetName);
                    var behaviors = behaviorTypes.Select(behaviorType => (IInterceptionBehavior)Resolve(behaviorType, null)).ToList();
                    var additionalInterfaces = behaviors.SelectMany(behavior => behavior.GetRequiredInterfaces())
                        .Where(required => required != from && required.IsInterface).Distinct().ToArray();
                    return ProxyGenerator.CreateInterfaceProxyWithTargetInterface(from, additionalInterfaces, target,
                        new BehaviorPipelineInterceptor(behaviors));
                },
                (global::Unity.Lifetime.IFactoryLifetimeManager)CreateLifetimeManager(lifetimeManager));
            return this;
        }

        public IUnityContainer RegisterInstance(Type type, string name, object instance)
        {
            _container.RegisterInstance(type, name, instance, new global::Unity.Lifetime.ContainerControlledLifetimeManager());
            return this;
        }

        public object Resolve(Type type, string name)
        {
            return _container.Resolve(type, name);
        }

        public IUnityContainer AddExtension(UnityContainerExtension extension)
        {
            extension.InitializeExtension(this);
            return this;
        }

        public void Dispose()
        {
            _container.Dispose();
        }

        /// <summary>
        /// Unity's own manager for the given one; a new object on every resolve when none is given.
        /// </summary>
        private static global::Unity.Lifetime.LifetimeManager CreateLifetimeManager(LifetimeManager lifetimeManager)
        {
            return lifetimeManager == null
                ? new global::Unity.Lifetime.TransientLifetimeManager()
                : lifetimeManager.CreateLifetimeManager();
        }
    }
}
