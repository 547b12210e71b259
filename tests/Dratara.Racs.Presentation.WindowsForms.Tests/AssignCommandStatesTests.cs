/*
 * Builds the program's service container around the fixture's server proxy, logs in an
 * administrator and shows the main window, then opens an access zone's entry point assign dialog
 * through the presenter manager and reads whether its OK button is enabled. The first open runs
 * with no command permission manager registered, so the assign command stays as the presenter sets
 * it. The second open follows registering a permission manager built from the server's licence
 * validator and authorization service, and expects OK disabled. The constructor runs before each
 * test, and the test closes the main window in finally whatever the outcome.
 */
using Castle.DynamicProxy;
using DevExpress.XtraEditors;
using Dratara.Application;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Commands.CommandPermissionManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Licensing.Validation;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Application;
using Dratara.Racs.Application.Commands;
using Dratara.Racs.Application.Presenters.MainView;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Tests;
using Dratara.Racs.Domain.MainModule.Entities;
using Xunit;

namespace Dratara.Racs.Presentation.WindowsForms.Tests
{
    /// <summary>
    /// Assign dialogs opened as the program opens them (its presenter manager and view loader, the main window shown): their OK
    /// button shows the state of the assign command their view reads.
    /// </summary>
    public class AssignCommandStatesTests : IClassFixture<AutomationScreensFixture>
    {
        /// <summary>
        /// Its only addition to ViewLoader is a constructor that sets the inherited Services, so
        /// the test keeps a typed reference and can reach MainView once the main presenter has
        /// shown it.
        /// </summary>
        private class MainWindowLoader : ViewLoader
        {
            public MainWindowLoader(Dratara.Application.Services.Core.IServiceProvider services)
            {
                Services = services;
            }
        }

        /// <summary>The operator logged in.</summary>
        private class LoggedIn : IInterceptor
        {
            public static readonly Operator Operator = new Operator { ID = 1, Login = "admin", IsInBuild = true };

            public void Intercept(IInvocation invocation)
            {
                // Handles every member of the target-less IApp proxy: the CurrentOperator getter
                // returns Operator and any other member gets null.
                invocation.ReturnValue = invocation.Method.Name == "get_CurrentOperator" ? Operator : null;
            }
        }

        private readonly MainWindowLoader _loader;
        /// <summary>
        /// Kept as a field so the test can reach the presenter manager and register a permission
        /// manager after construction.
        /// </summary>
        private readonly ServiceContainer _services;
        private readonly AutomationScreensFixture _fixture;

        public AssignCommandStatesTests(AutomationScreensFixture fixture)
        {
            _fixture = fixture;
            var services = _services = new ServiceContainer();
            services.AddService(fixture.ServerProxy);
            // The server session is logged in as the same operator the IApp proxy reports, so
            // server-side checks and the client's CurrentOperator agree.
            fixture.ServerProxy.GetService<IAuthorizationService>().Login(LoggedIn.Operator);
            services.AddService<IApp>(new ProxyGenerator().CreateInterfaceProxyWithoutTarget<IApp>(new LoggedIn()));
            services.AddService<ICommandManager>(CommandManager.CreatorCallback(services));
            services.AddService(ViewServicesCache.SystemImageService);
            // The colour service lives in a static cache shared by every test, so it is created
            // only when still null and reused afterwards.
            ViewServicesCache.SystemColorService = ViewServicesCache.SystemColorService ?? new Racs.Application.Services.Colors.SystemColorService();
            services.AddService(ViewServicesCache.SystemColorService);
            services.AddService<IViewLoader>(_loader = new MainWindowLoader(services));
            services.AddService<IViewPresenterManager>(new RacsViewPresenterManager(services, null));
            // Showing the main presenter makes the loader create MainView, which is then shown;
            // AutomationScreensFixture.Pump follows each UI step in these tests before anything is
            // read back.
            new MainViewPresenter(services, null).ShowView();
            _loader.MainView.Show();
            AutomationScreensFixture.Pump();
        }

        [Fact]
        public void A_zones_entry_points_dialog_shows_the_assign_commands_state_on_its_ok_button_refused_without_a_licence()
        {
            try
            {
                // Store returns the saved zone with its ID, which keys both the presenter instance
                // and the dialog parameters.
                var zone = _fixture.Store(new AccessZone { Name = "Command states hall" });
                // Stays null until the callback runs, so Assert.True on a null value fails if the
                // first dialog never reached its callback.
                bool? enabled = null;
                // Each call creates a fresh presenter and reads _services at call time, so the
                // permission manager registered later only affects the second call; Enabled is
                // read inside the callback while the view is still live.
                void Open() => AutomationScreensFixture.RunDialog(
                    _services.GetService<IViewPresenterManager>().CreatePresenterInstance<IAccessZoneEntryAccessPointAssignViewPresenter>(zone.ID.ToString()),
                    new AssignViewParameters { Id = zone.ID }, view => enabled = AutomationScreensFixture.Find<SimpleButton>(view, "btnOK").Enabled);

                // the presenter enables its assign command: the view's OK follows it (before a row is selected)
                Open();
                Assert.True(enabled);

                // the operator's permissions, as the program applies them: without a licence the command is hidden (this
                // view hides its OK only for a disabled command: a hidden one is greyed out)
                _services.AddService<ICommandPermissionManager>(new VisoCommandPermissionManager(
                    _fixture.ServerProxy.GetService<ILicenseValidator>(), _fixture.ServerProxy.GetService<IAuthorizationService>()));
                Open();
                Assert.False(enabled);
            }
            finally
            {
                // Closing in finally keeps a failing assertion from leaving the window open for
                // the next test sharing the fixture.
                _loader.MainView.Close();
            }
        }
    }
}
