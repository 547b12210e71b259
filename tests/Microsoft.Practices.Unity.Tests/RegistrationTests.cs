/*
 * Exercises a Unity container set up by StoreExtension, where the default IStore is a LoggingStore
 * wrapped around an intercepted named registration, with one shared log. The tests check that
 * decoration, and that a singleton proxy keeps one behaviour whose state spans calls. They also
 * check that named chains, factory registrations and the container's own registration resolve.
 * CreateContainer adds the Interception extension before StoreExtension, whose registrations carry
 * interception settings.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.InterceptionExtension;
using Xunit;

namespace Microsoft.Practices.Unity.Tests
{
    public interface IStore { string Read(int id); }
    public interface ILog { List<string> Lines { get; } }
    public interface IService { int Count(); }
    public interface ISettings { string Name { get; } }

    public class Store : IStore { public string Read(int id) { return "item " + id; } }
    public class Log : ILog { public List<string> Lines { get; } = new List<string>(); }

    /// <summary>A decorator that logs, around the inner store, as the activity-logging repositories do.</summary>
    public class LoggingStore : IStore
    {
        private readonly IStore _inner; private readonly ILog _log;
        public LoggingStore(IStore inner, ILog log) { _inner = inner; _log = log; }
        public string Read(int id) { _log.Lines.Add("read " + id); return _inner.Read(id); }
    }

    public class Service : IService { public int Calls; public int Count() { return ++Calls; } }

    /// <summary>A behaviour that refuses every call once a limit is reached, as a limit validator does.</summary>
    public class LimitBehavior : IInterceptionBehavior
    {
        /// <summary>
        /// Counts calls per behaviour instance; the third and later calls return an exception
        /// result instead of calling on, and the proxy throws it to the caller.
        /// </summary>
        private int _calls;
        public IMethodReturn Invoke(IMethodInvocation input, GetNextInterceptionBehaviorDelegate getNext)
        {
            if (++_calls > 2) return input.CreateExceptionMethodReturn(new InvalidOperationException("limit reached"));
            return getNext()(input, getNext);
        }
        public IEnumerable<Type> GetRequiredInterfaces() { return Type.EmptyTypes; }
        public bool WillExecute { get { return true; } }
    }

    public class PlainSettings : ISettings { public string Name { get { return "plain"; } } }
    public class CachedSettings : ISettings
    {
        private readonly ISettings _inner;
        public CachedSettings(ISettings inner) { _inner = inner; }
        public string Name { get { return "cached " + _inner.Name; } }
    }

    public class StoreExtension : UnityContainerExtension
    {
        protected override void Initialize()
        {
            // There is one log for the container, so the log resolved in a test is the one the
            // decorator wrote to.
            Container.RegisterType<ILog, Log>(new ContainerControlledLifetimeManager());
            // The named registration is built through an interface proxy, so resolving "store"
            // yields a proxy, not a Store; with no policies configured, the policy injection
            // behaviour passes calls through.
            Container.RegisterType<IStore, Store>("store",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            // The default registration is the decorator; its constructor gets the named proxy and
            // the shared log explicitly.
            Container.RegisterType<IStore, LoggingStore>(
                new InjectionConstructor(new ResolvedParameter<IStore>("store"), new ResolvedParameter<ILog>()));
        }
    }

    public class RegistrationTests
    {
        private static IUnityContainer CreateContainer()
        {
            IUnityContainer container = new UnityContainer();
            container.AddNewExtension<Interception>();
            container.AddNewExtension<StoreExtension>();
            return container;
        }

        [Fact]
        public void DecoratorWrapsTheInterceptedNamedRegistration()
        {
            var container = CreateContainer();

            var store = container.Resolve<IStore>();

            Assert.IsType<LoggingStore>(store);
            Assert.Equal("item 7", store.Read(7));
            Assert.Equal(new[] { "read 7" }, container.Resolve<ILog>().Lines);
            var inner = container.Resolve<IStore>("store");
            Assert.IsNotType<Store>(inner);
            Assert.Equal("item 1", inner.Read(1));
        }

        [Fact]
        public void SingletonProxyRunsItsBehaviourOnEveryCall()
        {
            var container = CreateContainer();
            // As a singleton the proxy is built once with one LimitBehavior, so its count runs
            // across calls: 1, 2, then the third call throws "limit reached".
            container.RegisterType<IService, Service>(new ContainerControlledLifetimeManager(),
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<LimitBehavior>());

            var service = container.Resolve<IService>();

            Assert.Same(service, container.Resolve<IService>());
            Assert.Equal(1, service.Count());
            Assert.Equal(2, service.Count());
            Assert.Equal("limit reached", Assert.Throws<InvalidOperationException>(() => service.Count()).Message);
        }

        [Fact]
        public void NamedChainFactoryAndInstancesResolve()
        {
            var container = CreateContainer();
            container.RegisterType<ISettings, PlainSettings>("plain", new ContainerControlledLifetimeManager());
            // CachedSettings takes the named "plain" singleton as its inner settings, giving
            // "cached plain".
            container.RegisterType<ISettings, CachedSettings>(new ContainerControlledLifetimeManager(),
                new InjectionConstructor(new ResolvedParameter<ISettings>("plain")));
            var built = 0;
            // The factory runs only at the first resolve, because of the singleton lifetime; the
            // Service it returns starts at 10, so two Count calls give 11 and 12 and built stays
            // 1.
            container.RegisterType<IService, Service>(new ContainerControlledLifetimeManager(),
                new InjectionFactory(c => { built++; return new Service { Calls = 10 }; }));

            Assert.Equal("cached plain", container.Resolve<ISettings>().Name);
            Assert.Equal(11, container.Resolve<IService>().Count());
            Assert.Equal(12, container.Resolve<IService>().Count());
            Assert.Equal(1, built);
            // The container resolves IUnityContainer to itself.
            Assert.Same(container, container.Resolve<IUnityContainer>());
        }
    }
}
