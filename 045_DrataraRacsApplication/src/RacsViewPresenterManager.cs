/*
 * Builds, caches and looks up presenters by their interface type. GetPresenterType resolves an
 * interface to one concrete class once, scanning the loaded assemblies and, if nothing matches,
 * first loading further referenced program assemblies. CreatePresenterInstance then builds the
 * class, stores the result under (interface, parameter string) for GetPresenterInstance, and
 * registers it with the observable mapping manager. RemovePresenterInstance drops it from the
 * store again. Creating under an existing key replaces the stored entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.ObservableManagerService;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application
{
    /// <summary>
    /// Creates presenters by their interface: the class of the loaded assemblies that implements
    /// the interface (a [ViewPresenter] class first, then the most derived one) is built by its
    /// static PresenterCreatorCallback (or, for the navigation panes, ControllerCreatorCallback)
    /// (services, viewRunParameters) when it has one, else by its
    /// constructor (services, viewRunParameters). The living presenters are kept under their
    /// interface and parameter string until they are disposed, and each is registered as an
    /// observer of its system object.
    /// </summary>
    public class RacsViewPresenterManager : IViewPresenterManager
    {
        private readonly IServiceProvider _services;
        private readonly IObservableMappingManager _observableMappingManager;
        /// <summary>
        /// Maps each interface to the class chosen for it, so the assembly scan runs once per
        /// interface.
        /// </summary>
        private readonly Dictionary<Type, Type> _presenterTypes = new Dictionary<Type, Type>();
        /// <summary>
        /// The key is the pair (interface type, viewRunParameters); a null parameter string is a
        /// key of its own.
        /// </summary>
        private readonly Dictionary<Tuple<Type, string>, IBaseViewPresenter> _presenters =
            new Dictionary<Tuple<Type, string>, IBaseViewPresenter>();

        public RacsViewPresenterManager(IServiceProvider services, IObservableMappingManager observableMappingManager)
        {
            _services = services;
            _observableMappingManager = observableMappingManager;
        }

        public static IViewPresenterManager CreatorCallback(IServiceProvider services, IObservableMappingManager observableMappingManager)
        {
            return new RacsViewPresenterManager(services, observableMappingManager);
        }

        public T CreatePresenterInstance<T>(string viewRunParameters = null) where T : class, IBaseViewPresenter
        {
            var type = GetPresenterType(typeof(T));
            // A callback must be public and static and take exactly (IServiceProvider, string),
            // where IServiceProvider is the program's alias and not System.IServiceProvider.
            // PresenterCreatorCallback wins when a class has both.
            var creator = type.GetMethod("PresenterCreatorCallback", BindingFlags.Public | BindingFlags.Static, null,
                new[] { typeof(IServiceProvider), typeof(string) }, null)
                ?? type.GetMethod("ControllerCreatorCallback", BindingFlags.Public | BindingFlags.Static, null,
                new[] { typeof(IServiceProvider), typeof(string) }, null);
            // The cast throws InvalidCastException if the callback returns an object that is not a
            // T.
            var presenter = (T)(creator != null
                ? creator.Invoke(null, new object[] { _services, viewRunParameters })
                : Activator.CreateInstance(type, _services, viewRunParameters));

            _presenters[Tuple.Create(typeof(T), viewRunParameters)] = presenter;
            var observer = presenter as IObserver;
            var systemObject = presenter as ISystemObject;
            // The presenter is registered only if it is both an IObserver and an ISystemObject and
            // a manager was given; otherwise it is stored but not registered.
            if (observer != null && systemObject != null && _observableMappingManager != null)
            {
                _observableMappingManager.Register(systemObject.SystemObjectCode, observer);
            }
            return presenter;
        }

        public T GetPresenterInstance<T>(string viewRunParameters = null) where T : class, IBaseViewPresenter
        {
            // Lookup only: returns null when nothing was created under exactly this interface and
            // parameter string, and never creates a presenter.
            IBaseViewPresenter presenter;
            return _presenters.TryGetValue(Tuple.Create(typeof(T), viewRunParameters), out presenter) ? (T)presenter : null;
        }

        public void RemovePresenterInstance(IBaseViewPresenter presenter)
        {
            // ToList copies the matching keys first, because removing from a dictionary while
            // enumerating it throws. A presenter stored under several keys is removed from all of
            // them.
            foreach (var key in _presenters.Where(p => ReferenceEquals(p.Value, presenter)).Select(p => p.Key).ToList())
            {
                _presenters.Remove(key);
            }
        }

        private Type GetPresenterType(Type presenterInterface)
        {
            Type type;
            if (_presenterTypes.TryGetValue(presenterInterface, out type))
            {
                return type;
            }

            var candidates = FindImplementations(presenterInterface);
            if (candidates.Count == 0)
            {
                // The implementing assembly may not be loaded yet: load the program's own
                // assemblies that the loaded ones reference, then look again.
                LoadReferencedProgramAssemblies();
                candidates = FindImplementations(presenterInterface);
            }
            // Ranking example: candidates A, B : A and C : B, none marked. C is a subclass of two
            // candidates, B of one and A of none, so C is chosen. A [ViewPresenter] class beats
            // any depth, and ties keep scan order because OrderBy is stable.
            type = candidates
                .OrderByDescending(t => t.IsDefined(typeof(ViewPresenterAttribute), false))
                .ThenByDescending(t => candidates.Count(t.IsSubclassOf))
                .FirstOrDefault();
            // Reached only when even the second scan found no class.
            if (type == null)
            {
                throw new InvalidOperationException("No presenter implements " + presenterInterface.FullName + ".");
            }

            // The choice is cached, so assemblies loaded later cannot change it.
            _presenterTypes[presenterInterface] = type;
            return type;
        }

        /// <summary>
        /// The classes implementing the interface in the loaded assemblies that can hold one: the
        /// interface's own and those referencing it.
        /// </summary>
        private static List<Type> FindImplementations(Type presenterInterface)
        {
            // An assembly that references neither the interface's assembly nor is that assembly
            // cannot hold an implementing class, so it is skipped. References are compared by
            // simple name, and dynamic assemblies are left out.
            var interfaceAssembly = presenterInterface.Assembly.GetName().Name;
            return AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => !a.IsDynamic && (a == presenterInterface.Assembly
                    || a.GetReferencedAssemblies().Any(r => r.Name == interfaceAssembly)))
                .SelectMany(LoadableTypes)
                .Where(t => t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters && presenterInterface.IsAssignableFrom(t))
                .ToList();
        }

        private static void LoadReferencedProgramAssemblies()
        {
            // Breadth-first walk of the reference graph from every loaded non-dynamic assembly,
            // following only names starting with Dratara. The seen set, seeded with the already
            // loaded names, loads each assembly at most once, so reference cycles end.
            var pending = new Queue<Assembly>(AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic));
            var seen = new HashSet<string>(pending.Select(a => a.GetName().Name));
            while (pending.Count > 0)
            {
                foreach (var reference in pending.Dequeue().GetReferencedAssemblies()
                    .Where(r => r.Name.StartsWith("Dratara") && seen.Add(r.Name)))
                {
                    try
                    {
                        // An IOException, which includes FileNotFoundException and
                        // FileLoadException, drops that reference and everything behind it. Other
                        // exceptions propagate.
                        pending.Enqueue(Assembly.Load(reference));
                    }
                    catch (System.IO.IOException)
                    {
                    }
                }
            }
        }

        private static IEnumerable<Type> LoadableTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                // A partly loadable assembly still yields the types that loaded; those that failed
                // appear as null in Types.
                return e.Types.Where(t => t != null);
            }
        }
    }
}
