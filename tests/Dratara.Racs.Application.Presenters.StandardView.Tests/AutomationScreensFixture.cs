/*
 * Builds, on top of a migrated test database, a Unity container wired the way the application
 * wires its data, authorization and other services. It exposes a server proxy resolved from that
 * container, along with helpers that seed entities and drive WinForms dialogs from a test. Tests
 * call Services once per screen. Each call replaces ViewLoader, so LastError always belongs to the
 * loader from the most recent Services call. RunDialog depends on a WinForms timer that keeps
 * ticking inside the modal loop ShowDialog runs on the same thread. Find locates controls and Pump
 * lets queued messages be handled.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.InterceptionExtension;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Application.Services.Images;
using Dratara.Infrastructure.Configuration.Core;
using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;
using Dratara.Racs.Infrastructure.Data.Tests;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// A migrated database with the data services registered as the application registers them, and the services a
    /// screen's presenter reads: the server proxy, the presenter manager and the WinForms view loader (which answers its questions with yes and keeps the last message).
    /// </summary>
    public class AutomationScreensFixture : MigratedDatabase
    {
        /// <summary>
        /// A view loader that never blocks on a prompt: it accepts every confirmation and records
        /// error and warning text in one field, so a warning after an error overwrites it.
        /// </summary>
        public class TestViewLoader : Dratara.Racs.Presentation.WindowsForms.Common.RacsBaseViewLoader
        {
            /// <summary>
            /// Text of the last ShowError or ShowWarning call, or null until either is called.
            /// </summary>
            public string LastError;

            public override bool QueryConfirmation(string message, string caption)
            {
                // Accepting every confirmation lets flows that ask first (such as a delete) go
                // ahead without a modal box stopping the test.
                return true;
            }

            public override void ShowError(string message, string caption = null)
            {
                LastError = message;
            }

            public override void ShowWarning(string message, string caption = null)
            {
                LastError = message;
            }
        }

        public AutomationScreensFixture()
        {
            // The empty action leaves only the application's own registrations.
            ServerProxy = NewServerProxy(container => { });
            // the views' services and assembly, as the program has them when it shows its screens
            ViewServicesCache.LookAndFeelService = new LookAndFeelService();
            // The image service takes the look-and-feel service, so that one has to be set first.
            ViewServicesCache.SystemImageService = new VisoImageService(ViewServicesCache.LookAndFeelService);
            // Enumerating the types loads the views assembly up front and throws here if any of
            // its types cannot be loaded.
            typeof(Dratara.Racs.Presentation.WindowsForms.Views.OrganizationListView).Assembly.GetTypes();
        }

        /// <summary>A server proxy on this database with the data services registered as the application registers them, then as the action registers.</summary>
        public IServerProxy NewServerProxy(Action<IUnityContainer> register)
        {
            // Every extension is added before the registrations below that resolve from it.
            IUnityContainer container = new UnityContainer();
            container.AddNewExtension<Interception>();
            container.AddNewExtension<DataContextExtension>();
            container.AddNewExtension<DataRepositoriesExtension>();
            container.AddNewExtension<DataServicesExtension>();
            container.AddNewExtension<AuthorizationServiceExtension>();
            container.AddNewExtension<LicensingServiceExtension>();
            container.AddNewExtension<MC16CommunicationExtension>();
            container.AddNewExtension<ConfigurationManagerExtension>();
            container.AddNewExtension<ExportAndImportExtension>();
            container.RegisterType<Dratara.Racs.Application.Services.Report.IVisitsReportBuilder, Dratara.Racs.Application.Services.Report.VisitsReportBuilder>(
                new ContainerControlledLifetimeManager());
            container.RegisterInstance<IConfigurationManager>(ConfigurationManager);
            // Container-controlled, so the proxy resolved at the end is the single instance for
            // this container.
            container.RegisterType<IServerProxy, UnityServerProxy>(new ContainerControlledLifetimeManager());
            container.RegisterType<ISessionManager, SessionManager>();
            // These resolve at registration time from the extensions' registrations, which maps
            // the general interfaces onto the Racs-specific implementations.
            container.RegisterInstance<IDataContextFactory>(container.Resolve<IRacsDataContextFactory>());
            container.RegisterInstance<IOperatorProxyService>(container.Resolve<IRacsOperatorsService>());
            container.RegisterInstance<IOrganizationProxyService>(container.Resolve<IRacsOrganizationsService>());
            // The caller's registrations run last, so they can override any of the above before
            // the proxy is resolved.
            register(container);
            return container.Resolve<IServerProxy>();
        }

        public IServerProxy ServerProxy { get; }

        public TestViewLoader ViewLoader { get; private set; }

        public T Store<T>(T entity) where T : class
        {
            // Each call opens its own context and saves at once, so the row is committed before a
            // screen reads it, and tests then use the ID of the returned object.
            using (var context = ContextFactory.Create())
            {
                context.Add(entity);
                context.SaveChanges();
            }
            return entity;
        }

        public ServiceContainer Services(IServerProxy serverProxy = null)
        {
            var services = new ServiceContainer();
            // Falls back to the fixture's shared proxy when none is given.
            services.AddService<IServerProxy>(serverProxy ?? ServerProxy);
            // A new loader on every call; the property is reassigned, so only the latest
            // container's loader can be read through the fixture.
            services.AddService<IViewLoader>(ViewLoader = new TestViewLoader());
            // The presenter manager receives the same container it is added to.
            services.AddService<IViewPresenterManager>(new RacsViewPresenterManager(services, null));
            return services;
        }

        /// <summary>Shows a dialog and, once it is on screen, lets the action work it (then closes it if still open); the dialog's result.</summary>
        public static object RunDialog(IBaseViewPresenter presenter, object parameters, Action<Control> action)
        {
            object result = null;
            var acted = false;
            // A WinForms timer ticks through window messages on this thread, so it keeps firing
            // while ShowDialog below blocks in its modal loop.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var view = presenter.View as Control;
                // Ticks that come before the view exists as a visible control do nothing.
                if (view == null || !view.Visible)
                {
                    return;
                }
                // Any visible tick after the action has run means the action did not close the
                // dialog.
                if (acted)
                {
                    // the action left the dialog open: it ends as the window's close button ends it
                    timer.Stop();
                    view.FindForm()?.Close();
                    return;
                }
                // Set before the call, so the action runs at most once even if the timer fires
                // again while it is still working.
                acted = true;
                action(view);
            };
            timer.Start();
            // Blocks until the dialog closes; the result stays null if the callback is never
            // invoked.
            presenter.ShowDialog(r => result = r, parameters);
            timer.Dispose();
            return result;
        }

        /// <summary>
        /// Depth-first search that checks each child before its descendants and returns the first
        /// match in Controls order, or null when nothing matches.
        /// </summary>
        public static T Find<T>(Control root, string name = null) where T : Control
        {
            foreach (Control child in root.Controls)
            {
                if (child is T found && (name == null || found.Name == name))
                {
                    return found;
                }
                var inner = Find<T>(child, name);
                if (inner != null)
                {
                    return inner;
                }
            }
            return null;
        }

        public static void Pump()
        {
            // Ten fixed DoEvents passes let messages posted while others are handled also run; it
            // does not wait for the queue to empty.
            for (var i = 0; i < 10; i++)
            {
                System.Windows.Forms.Application.DoEvents();
            }
        }
    }
}
