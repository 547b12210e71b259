/*
 * Builds the main window as the program does and opens two dialogs through the fixture's
 * RunDialog, reading one control's state while each is shown. The constructor fills one service
 * container with the fixture's server proxy, a proxied IApp, the command manager, the image and
 * colour services, a loader and a presenter manager. The main view presenter is created only after
 * all of these are registered, because it reads the manager and the loader from that container.
 * The test closes the main window in a finally block.
 */
using Castle.DynamicProxy;
using DevExpress.XtraEditors;
using Dratara.Application;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core;
using Dratara.Domain.Security.Entities;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Application;
using Dratara.Racs.Application.Presenters.MainView;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Tests;
using Dratara.Racs.Domain.MainModule.Entities;
using Xunit;

namespace Dratara.Racs.Presentation.WindowsForms.Tests
{
    /// <summary>
    /// Edit dialogs get the states of the commands their views read under codes of their own (062's views, put on
    /// screen by 062's view loader, with the program's command manager).
    /// </summary>
    public class EditCommandStatesTests : IClassFixture<AutomationScreensFixture>
    {
        /// <summary>
        /// The program's view loader with no behaviour changed; it only takes the test's container
        /// as its services.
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
            /// <summary>
            /// The server login below and the proxied IApp both report this same operator object.
            /// </summary>
            public static readonly Operator Operator = new Operator { ID = 1, Login = "admin", IsInBuild = true };

            /// <summary>
            /// Answers every call made on the proxied IApp. The CurrentOperator getter returns the
            /// fixed operator, and every other member returns null.
            /// </summary>
            public void Intercept(IInvocation invocation)
            {
                invocation.ReturnValue = invocation.Method.Name == "get_CurrentOperator" ? Operator : null;
            }
        }

        private readonly MainWindowLoader _loader;
        private readonly ServiceContainer _services;
        private readonly AutomationScreensFixture _fixture;

        public EditCommandStatesTests(AutomationScreensFixture fixture)
        {
            _fixture = fixture;
            // services and _services are one container; the local name is only shorter for the
            // registrations that follow.
            var services = _services = new ServiceContainer();
            services.AddService(fixture.ServerProxy);
            // The server proxy is logged in as this operator before any presenter is built.
            fixture.ServerProxy.GetService<IAuthorizationService>().Login(LoggedIn.Operator);
            // IApp has no implementation here: Castle DynamicProxy builds one with no target, and
            // every call on it goes to LoggedIn.Intercept.
            services.AddService<IApp>(new ProxyGenerator().CreateInterfaceProxyWithoutTarget<IApp>(new LoggedIn()));
            services.AddService<ICommandManager>(CommandManager.CreatorCallback(services));
            services.AddService(ViewServicesCache.SystemImageService);
            // The colour service is a static cache shared between tests; it is created only when
            // no earlier test has set it.
            ViewServicesCache.SystemColorService = ViewServicesCache.SystemColorService ?? new Racs.Application.Services.Colors.SystemColorService();
            services.AddService(ViewServicesCache.SystemColorService);
            // The loader is kept in a field so the test can reach the MainView it creates when the
            // main view presenter shows itself.
            services.AddService<IViewLoader>(_loader = new MainWindowLoader(services));
            services.AddService<IViewPresenterManager>(new RacsViewPresenterManager(services, null));
            // Showing the presenter makes the loader build the main window. Show then puts it on
            // screen, and Pump runs its pending messages before the test begins.
            new MainViewPresenter(services, null).ShowView();
            _loader.MainView.Show();
            AutomationScreensFixture.Pump();
        }

        [Fact]
        public void The_sms_gate_dialog_locks_its_provider_on_save_and_the_composite_command_run_dialog_opens_with_its_ok()
        {
            try
            {
                // the SMS gate's edit dialog (as its list opens it) keeps the ID and the provider on its Save command's state
                var gate = _fixture.Store(new SmsGate { Name = "Gate" });
                var providerLocked = false;
                // The callback runs while the dialog is open and reads whether the provider combo
                // box is read-only.
                AutomationScreensFixture.RunDialog(new SmsGateEditViewPresenter(_services, gate.ID.ToString()), new EditViewParameters { Id = gate.ID },
                    view => providerLocked = AutomationScreensFixture.Find<ImageComboBoxEdit>(view, "CmbProvider").Properties.ReadOnly);
                Assert.True(providerLocked);

                // the run dialog refuses codes it does not know: it gets its OK and Cancel only, and opens
                var composite = _fixture.Store(new CompositeCommand { Name = "Open all",
                    CommunicationServerID = _fixture.Store(new Dratara.Domain.Communication.Entities.CommunicationServer { Name = "Server" }).ID });
                // The run dialog's presenter is made by interface through the presenter manager,
                // keyed by the composite command's ID as text.
                var run = _services.GetService<IViewPresenterManager>().CreatePresenterInstance<Racs.Application.Presenters.StandardView.Common.ICompositeCommandExecuteViewPresenter>(composite.ID.ToString());
                // Stays null when the callback never runs, and Assert.True fails on null as well
                // as on false.
                bool? okEnabled = null;
                AutomationScreensFixture.RunDialog(run, new EditViewParameters { Id = composite.ID },
                    view => okEnabled = AutomationScreensFixture.Find<SimpleButton>(view, "btnOK").Enabled);
                Assert.True(okEnabled);
            }
            finally
            {
                // The main window is closed whether or not an assertion failed.
                _loader.MainView.Close();
            }
        }
    }
}
