/*
 * Sets up, for derived test classes, the dependency container the application's data services run
 * in. It also sets up a service container through which presenters find the server proxy, a view
 * loader and a presenter manager. The constructor registers the data, licensing and authorization
 * extensions against the fixture's migrated database, resolves the server proxy once and fills the
 * static view service cache. The static helpers drive DevExpress editors, buttons and the
 * DataGridView inside a grid by control name. OnDialog answers a modal dialog from a timer,
 * because the call that shows a modal dialog does not return until it closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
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
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// Screens driven by their presenters through the WinForms views (put on screen by the program's loader base),
    /// with the presenter manager and the data services the application registers, on a migrated database.
    /// </summary>
    public abstract class RegisteredScreensTests : IClassFixture<MigratedDatabase>
    {
        /// <summary>
        /// Adds nothing to the program's loader base; it only gives the tests an instance of it to
        /// register as the view loader.
        /// </summary>
        private class TestViewLoader : Dratara.Racs.Presentation.WindowsForms.Common.RacsBaseViewLoader
        {
        }

        /// <summary>
        /// One per test-class instance; presenters built by derived tests get their services from
        /// it.
        /// </summary>
        protected readonly ServiceContainer Services = new ServiceContainer();
        protected readonly IServerProxy ServerProxy;
        protected readonly MigratedDatabase Database;

        protected RegisteredScreensTests(MigratedDatabase database)
        {
            Database = database;
            IUnityContainer container = new UnityContainer();
            container.AddNewExtension<Interception>();
            container.AddNewExtension<DataContextExtension>();
            container.AddNewExtension<DataRepositoriesExtension>();
            container.AddNewExtension<DataServicesExtension>();
            container.AddNewExtension<LicensingServiceExtension>();
            container.AddNewExtension<AuthorizationServiceExtension>();
            // The configuration manager comes from the fixture, so services resolved from this
            // container read the migrated database's settings.
            container.RegisterInstance<IConfigurationManager>(database.ConfigurationManager);
            // With a container-controlled lifetime, every resolve of IServerProxy from this
            // container returns one instance, the same one handed to presenters below.
            container.RegisterType<IServerProxy, UnityServerProxy>(new ContainerControlledLifetimeManager());
            container.RegisterType<ISessionManager, SessionManager>();
            // These two resolve the Racs-specific services and register those instances under the
            // general interfaces, so both interfaces lead to one object each. They need the
            // extensions added above.
            container.RegisterInstance<IDataContextFactory>(container.Resolve<IRacsDataContextFactory>());
            container.RegisterInstance<IOperatorProxyService>(container.Resolve<IRacsOperatorsService>());
            ServerProxy = container.Resolve<IServerProxy>();
            // The cache is static and shared across tests. The ?? keeps whatever an earlier test
            // set and creates a service only when none is there yet.
            ViewServicesCache.LookAndFeelService = ViewServicesCache.LookAndFeelService ?? new LookAndFeelService();
            // Built from the look-and-feel service, so it has to come after the line above.
            ViewServicesCache.SystemImageService = ViewServicesCache.SystemImageService ?? new VisoImageService(ViewServicesCache.LookAndFeelService);
            Services.AddService<IServerProxy>(ServerProxy);
            Services.AddService<IViewLoader>(new TestViewLoader());
            // Added last and given this container, which by then already holds the proxy and the
            // loader; null is passed for its second argument.
            Services.AddService<IViewPresenterManager>(new RacsViewPresenterManager(Services, null));
        }

        /// <summary>Acts on the next dialog shown, once its view is on screen.</summary>
        protected static void OnDialog(Action<Form> act)
        {
            // A WinForms timer ticks on the UI thread, so it also runs inside the modal loop of a
            // dialog. OnDialog must therefore be called before the action that opens the dialog.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var dialog = System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                // A modal form without an OK button is passed over and looked for again on the
                // next tick, 50 ms later.
                if (dialog == null || Find<SimpleButton>(dialog, "btnOK") == null)
                {
                    return;
                }
                // Disposed before act so the action runs only once, whatever act itself opens.
                timer.Dispose();
                act(dialog);
            };
            timer.Start();
        }

        protected static void Type(Control root, string name, string text)
        {
            Find<TextEdit>(root, name).Text = text;
        }

        protected static void Click(Control root, string name)
        {
            Find<SimpleButton>(root, name).PerformClick();
        }

        protected static T Find<T>(Control root, string name) where T : Control
        {
            // Searches all descendants by name. It returns the first match of type T or null, so
            // Type and Click throw NullReferenceException on a wrong name.
            return root.Controls.Find(name, true).OfType<T>().FirstOrDefault();
        }

        protected static int RowCount(Control view)
        {
            // Adds up the rows of DataGridViews that are direct children of any control named
            // gridControl, found at any depth. The result is 0 if there are none.
            return view.Controls.Find("gridControl", true).SelectMany(g => g.Controls.OfType<DataGridView>()).Sum(t => t.Rows.Count);
        }

        /// <summary>Focuses the row of a list view that shows the text (as the operator clicks it).</summary>
        protected static void FocusRow(Control view, string text)
        {
            // Single throws unless the view holds exactly one such table and exactly one row shows
            // the text.
            var table = view.Controls.Find("gridControl", true).SelectMany(g => g.Controls.OfType<DataGridView>()).Single();
            var row = table.Rows.Cast<DataGridViewRow>().Single(r => r.Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.FormattedValue) == text));
            // The current cell has to be a visible one, so the row's cell in the first visible
            // column is used; setting it moves the focused row.
            table.CurrentCell = row.Cells[table.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];
            ScreensHost.Pump();
        }
    }
}
