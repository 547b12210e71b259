/*
 * Checks how the system navigation pane shows, hides and disables its groups for an unlicensed
 * server and two kinds of operator. Most collaborators are Castle interface proxies whose Answers
 * interceptor returns defaults, so the presenter manager, the operator and role services and the
 * application object need no hand-written classes. Load initialises the static command permission
 * cache for the given operator, wires a fresh service container, creates the presenter, attaches a
 * recording view and raises OnLoaded, so each call starts the pane over for that operator. The
 * view records hidden and disabled group names in sets that the test compares.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Castle.DynamicProxy;
using Dratara.Application;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.NavigationView.Core;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Licensing;
using Dratara.Infrastructure.Licensing.Validation;
using Dratara.Racs.Application.Views.NavigationView;
using Dratara.Racs.Infrastructure.Licensing;
using Xunit;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.NavigationView.Tests
{
    public class SystemNavigationTests
    {
        /// <summary>Answers every call with the default of its type (an empty list for a list), or the answer given.</summary>
        private class Answers : IInterceptor
        {
            private readonly Func<IInvocation, object> _answer;
            public Answers(Func<IInvocation, object> answer = null) { _answer = answer; }
            public void Intercept(IInvocation invocation)
            {
                var type = invocation.Method.ReturnType;
                // The given answer wins unless it returns null. Otherwise an IList<T> return gets
                // a new empty List<T>, a value type gets its default (int 0, bool false), and
                // anything else, void included, gets null. For example, a call returning
                // IList<Role> yields an empty List<Role>, so callers can enumerate it without a
                // null check.
                invocation.ReturnValue = _answer?.Invoke(invocation)
                    ?? (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IList<>) ? Activator.CreateInstance(typeof(List<>).MakeGenericType(type.GetGenericArguments()))
                    : type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null);
            }
        }

        /// <summary>
        /// One generator is shared by every proxy in this class, so generated proxy types are
        /// reused across calls.
        /// </summary>
        private static readonly ProxyGenerator Proxies = new ProxyGenerator();

        /// <summary>
        /// Creates an interface proxy with no target, so every call lands in Answers.
        /// </summary>
        private static T Stand<T>(Func<IInvocation, object> answer = null) where T : class => Proxies.CreateInterfaceProxyWithoutTarget<T>(new Answers(answer));

        /// <summary>The trees' presenters, one stand-in each.</summary>
        private class Presenters : IViewPresenterManager
        {
            /// <summary>
            /// Every tree presenter asked for is a fresh proxy whose members return defaults.
            /// </summary>
            public T CreatePresenterInstance<T>(string viewRunParameters = null) where T : class, IBaseViewPresenter => Stand<T>();
            public T GetPresenterInstance<T>(string viewRunParameters = null) where T : class, IBaseViewPresenter => null;
            public void RemovePresenterInstance(IBaseViewPresenter presenter) { }
        }

        /// <summary>A server without a licence.</summary>
        private class Server : IServerProxy
        {
            private readonly ILicenseValidator _unlicensed = new RacsLicenseValidator(new X509SignedLicensingService(Path.Combine(Path.GetTempPath(), "no-licence-here.lic")));
            /// <summary>
            /// Returns the validator for any requested type, so asking for a type it cannot be cast
            /// to throws.
            /// </summary>
            public T GetService<T>() => (T)(object)_unlicensed;
        }

        private class SystemView : ISystemNavigationView
        {
            /// <summary>
            /// Hide and Show add and remove names in Hidden, and Disable and Enable do the same in
            /// Disabled, so each set ends up holding the groups whose last call was hide or
            /// disable.
            /// </summary>
            public readonly HashSet<string> Hidden = new HashSet<string>(), Disabled = new HashSet<string>();
            public IBaseViewEvents EventsHandler { get; set; }
            public string Caption { get; set; } public object Identifier { get; set; } public System.Drawing.Image Image { get; set; } public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
            INavigationViewEvents INavigationView.EventsHandler { get => (INavigationViewEvents)EventsHandler; set => EventsHandler = value; }
            public void ShowError(string message) { }
            public IView CurrentPanelView => null;
            public IView GetChildView(Type viewType) => null;
            public void HideGroup(string groupName) => Hidden.Add(groupName);
            public void ShowGroup(string groupName) => Hidden.Remove(groupName);
            public void DisableGroup(string groupName) => Disabled.Add(groupName);
            public void EnableGroup(string groupName) => Disabled.Remove(groupName);
            public bool Filled;
            public void MarkViewAsFilled() => Filled = true;
            /// <summary>
            /// Header and group captions are write-only and discarded, because the test looks only
            /// at group names.
            /// </summary>
            public string HeaderText { set { } }
            public string GroupAccessConfigurationText { set { } }
            public string GroupEventBrowserText { set { } }
            public string GroupAdministrationText { set { } }
            public string GroupObjectMapText { set { } }
            public string GroupOrganizationText { set { } }
            public string GroupCctvIntegrationText { set { } }
            public string GroupAttendanceControlText { set { } }
        }

        private static SystemView Load(Operator loggedIn)
        {
            // The cache is static and re-initialised on each Load, so the second operator's
            // permissions replace the first's; the operator and role services are default proxies,
            // so they return empty lists.
            CommandPermissionCache.Init(loggedIn, Stand<IOperatorProxyService>(), Stand<IRoleProxyService>());
            var services = new ServiceContainer();
            services.AddService<IViewPresenterManager>(new Presenters());
            services.AddService<IServerProxy>(new Server());
            // Only the CurrentOperator getter is answered, with the operator passed in; every
            // other IApp call gets null or its default.
            services.AddService<IApp>(Stand<IApp>(call => call.Method.Name == "get_CurrentOperator" ? loggedIn : null));
            var presenter = SystemNavigationViewPresenter.ControllerCreatorCallback(services, null);
            var view = new SystemView();
            presenter.View = view;
            // Loading happens inside Load, so each caller receives a view already filled for its
            // operator.
            view.EventsHandler.OnLoaded();
            Assert.True(view.Filled);
            return view;
        }

        [Fact]
        public void Unlicensed_modules_are_shown_disabled_and_the_groups_an_operator_may_not_use_are_hidden()
        {
            // The operator with IsInBuild set and scope 0 sees every group; without a licence,
            // CCTV and Organization stay visible but disabled.
            var administrator = Load(new Operator { ID = 1, IsInBuild = true, Scope = 0 });
            Assert.Empty(administrator.Hidden);
            Assert.Equal(new[] { "CCTV", "Organization" }, administrator.Disabled.OrderBy(g => g));

            // An operator with scope 1, for whom the role service returns no roles, has six groups
            // hidden; sorting the names keeps the check independent of the order the presenter
            // hides them.
            var withoutRights = Load(new Operator { ID = 2, Scope = 1 });
            Assert.Equal(new[] { "Administration", "AttendanceControl", "CCTV", "EventLog", "ObjectMap", "Organization" }, withoutRights.Hidden.OrderBy(g => g));
        }
    }
}
