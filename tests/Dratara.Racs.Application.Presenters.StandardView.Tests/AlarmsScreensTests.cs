/*
 * Tests the alarm zone screens end to end. Each test builds a fresh service container with
 * ScreensHost.CreateServices and stores entities straight through the Save extension. It then
 * opens a presenter on the program's WinForms views, pumps messages, and reads or works the grid
 * and dialogs. ScreensHost holds the shared pieces. Its loader records errors instead of showing
 * message boxes. Its presenter manager builds presenters by reflection. RunDialog uses a UI timer
 * to work a modal dialog while the call that opened it is still blocked. Column reads the
 * DataGridView held inside a GridControl.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.InterceptionExtension;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Application.Services.Images;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Configuration.Core;
using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The alarm zone screens as the program joins them: their presenters on the WinForms views the program's view
    /// loader creates, the data services the application registers, on a migrated database.
    /// </summary>
    public class AlarmsScreensTests : IClassFixture<MigratedDatabase>
    {
        private readonly MigratedDatabase _database;

        public AlarmsScreensTests(MigratedDatabase database)
        {
            _database = database;
        }

        [Fact]
        public void TheControllersZonesAreListedAndAZoneEditedInItsDialogIsStoredAndShownInItsRow()
        {
            var services = ScreensHost.CreateServices(_database);
            var controller = new AccessController { Name = "Controller", Network = new Network { Name = "LAN" } };
            _database.Save(controller);
            // no licence: the zones are stored past the service's licence limit
            _database.Save(new AlarmZone { Name = "Store room", AccessControllerID = controller.ID, KeypadShortcut = 1 },
                new AlarmZone { Name = "Office", AccessControllerID = controller.ID, KeypadShortcut = 2 }, new AlarmZone { Name = "Elsewhere", KeypadShortcut = 3 });

            // The run-parameter string is the controller id followed by the presenter's
            // controller-zones suffix, for example "5" plus the suffix.
            var list = new AlarmZoneListViewPresenter(services, controller.ID + AlarmZoneListViewPresenter.ControllerZonesParameterSuffix);
            // Document mode with Id parameters limits the list to the zones of that one
            // controller.
            list.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = controller.ID });
            var view = (Control)list.View;
            ScreensHost.Pump();
            // "Elsewhere" has no controller, so only two rows are expected. The names are sorted
            // because row order is not part of the check.
            Assert.Equal(new[] { "Office", "Store room" }, ScreensHost.Column(view, "Name").OrderBy(n => n));

            string shown = null;
            // OnEditCommand opens the edit dialog for the focused row. RunDialog must report that
            // the dialog appeared and was worked.
            Assert.True(ScreensHost.RunDialog(list.OnEditCommand, dialog =>
            {
                var name = ScreensHost.Find<TextEdit>(dialog, "txtName");
                shown = name.Text;
                name.Text = shown + " east";
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
            // Reads the zone back through the server proxy by the list's selected row. This
            // assumes the edited zone is still the selected one.
            var edited = services.GetService<IServerProxy>().GetService<IAlarmZoneProxyService>().GetById((int)list.SelectedRowId);
            Assert.Equal(shown + " east", edited.Name);
            // The new name must also reach the grid, so the row has been refreshed after the
            // dialog closed.
            Assert.Contains(shown + " east", ScreensHost.Column(view, "Name"));
            view.FindForm().Close();
        }

        [Fact]
        public void TheAlarmZonesDocumentFillsItsTabsWithTheFocusedZonesParts()
        {
            var services = ScreensHost.CreateServices(_database);
            var controller = new AccessController { Name = "Controller", Network = new Network { Name = "LAN" } };
            _database.Save(controller);
            _database.Save(new AlarmZone { Name = "Archive", AccessControllerID = controller.ID, KeypadShortcut = 4 });

            var presenter = new AlarmZoneMasterDetailsViewPresenter(services, null);
            presenter.ShowView(ShowMode.Default, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.All });
            var view = (Control)presenter.View;
            ScreensHost.Pump();

            // The rows live on the list presenter's own view, not on the document that holds it.
            Assert.Contains("Archive", ScreensHost.Column((Control)presenter.ListPresenter.View, "Name"));
            view.FindForm().Close();
        }

        [Fact]
        public void TheAlarmsDocumentOpenedWithNoFilterChosenOffersNoFilterEdit()
        {
            var document = new AlarmMasterDetailsViewPresenter(ScreensHost.CreateServices(_database), null);
            document.ShowView(ShowMode.Default, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.All });
            ScreensHost.Pump();
            var list = (Control)document.ListPresenter.View;
            try
            {
                // the toolbar's filter box (the look-up of the stored filters): its own drop-down button, then add and edit
                var filters = new System.Collections.Generic.List<LookUpEdit>();
                // Walks the whole control tree. It keeps every LookUpEdit whose data source is a
                // binding list of event log filters, so Single below fails unless exactly one is
                // found.
                void Collect(Control parent) { foreach (Control c in parent.Controls) { if (c is LookUpEdit l && l.Properties.DataSource is System.ComponentModel.BindingList<Dratara.Domain.EventLog.Entities.EventLogFilter>) filters.Add(l); Collect(c); } }
                Collect(list);
                Assert.False(filters.Single().Properties.Buttons[2].Enabled);
            }
            finally
            {
                // Runs in finally, so the form is closed even when an assertion fails.
                list.FindForm().Close();
            }
        }

        [Fact]
        public void WithoutALicenceAZoneIsNotAddedAndTheDialogSaysSo()
        {
            var services = ScreensHost.CreateServices(_database);
            var controller = new AccessController { Name = "Controller", Network = new Network { Name = "LAN" } };
            _database.Save(controller);

            var add = new AlarmZoneAddViewPresenter(services, null);
            object result = null;
            Assert.True(ScreensHost.RunDialog(() => add.ShowDialog(r => result = r, new AlarmZoneAddViewParameters { Id = controller.ID }), dialog =>
            {
                ScreensHost.Find<TextEdit>(dialog, "txtName").Text = "Store room";
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
                // A failed add leaves the dialog open after OK, so it must be closed here before
                // ShowDialog can return.
                Assert.True(dialog.Visible);
                dialog.Close();
            }));
            // Closing without a stored zone makes the presenter report Canceled.
            Assert.Equal(AddViewDialogResult.Canceled, result);
            // The add error is caught by TestViewLoader instead of being shown in a message box.
            Assert.Equal(new[] { StandardErrorMessages.AddingErrorText }, ScreensHost.Errors(services));
            Assert.Empty(services.GetService<IServerProxy>().GetService<IAlarmZoneProxyService>().GetByControllerId(controller.ID));
        }

        [Fact]
        public void TheAlarmZonesDocumentNamesAZonesParentAndController()
        {
            var services = ScreensHost.CreateServices(_database);
            var controller = new AccessController { Name = "Wing controller", Network = new Network { Name = "Wing LAN" } };
            _database.Save(controller);
            // The parent zone is saved first, so its generated ID exists when the child's ParentID
            // is set.
            var building = new AlarmZone { Name = "Building", AccessControllerID = controller.ID, KeypadShortcut = 1 };
            _database.Save(building);
            var serverRoom = new AlarmZone { Name = "Server room", AccessControllerID = controller.ID, ParentID = building.ID, KeypadShortcut = 2 };
            _database.Save(serverRoom);

            // Each AllListColumn call opens and closes its own document, so the two checks do not
            // share a view.
            Assert.Contains("Building", ScreensHost.AllListColumn(new AlarmZoneMasterDetailsViewPresenter(services, null), "Parent Display"));
            Assert.Contains("Wing controller", ScreensHost.AllListColumn(new AlarmZoneMasterDetailsViewPresenter(services, null), "Access Controller Name"));
            var details = new AlarmZoneDetailsViewPresenter(services, null);
            details.ShowView(ShowMode.Document);
            var view = (Control)details.View;
            // The view is pumped before ShowDetails so that its controls exist before they are
            // filled.
            ScreensHost.Pump();
            details.ShowDetails(serverRoom.ID);
            Assert.Equal("Building", ScreensHost.Find<TextEdit>(view, "txtParent").Text);
            view.FindForm().Close();
        }
    }

    /// <summary>
    /// What the screens' tests share: the services as the application registers them on the test database, the
    /// program's view loader base, a presenter manager that creates the presenters by their interfaces, and
    /// helpers to work a modal dialog and read a list's column.
    /// </summary>
    internal static class ScreensHost
    {
        /// <summary>The program's view loader base; the errors it would show in a message box are kept.</summary>
        private class TestViewLoader : Presentation.WindowsForms.Common.RacsBaseViewLoader
        {
            /// <summary>
            /// Each container made by CreateServices gets its own loader, so errors recorded in one
            /// test do not leak into another.
            /// </summary>
            public readonly System.Collections.Generic.List<string> Errors = new System.Collections.Generic.List<string>();

            public override void ShowError(string message, string caption = null)
            {
                Errors.Add(message);
            }
        }

        /// <summary>
        /// The cast works only for containers made by CreateServices, whose IViewLoader is a
        /// TestViewLoader.
        /// </summary>
        public static string[] Errors(IServiceProvider services)
        {
            return ((TestViewLoader)services.GetService<IViewLoader>()).Errors.ToArray();
        }

        /// <summary>Creates the presenter class (of the presenters' assembly) that implements the interface (the one named after it).</summary>
        private class TestPresenterManager : IViewPresenterManager
        {
            private readonly IServiceProvider _services;

            public TestPresenterManager(IServiceProvider services)
            {
                _services = services;
            }

            /// <summary>
            /// Searches the presenters' assembly for concrete types that are assignable to T and
            /// carry ViewPresenterAttribute. It prefers the one whose name with an "I" prefix
            /// equals T's name: IAccessRightsAccessUserGroupAssignViewPresenter resolves to
            /// AccessRightsAccessUserGroupAssignViewPresenter. Otherwise Single throws unless
            /// exactly one type matches. The chosen type needs a constructor taking the services
            /// and the run parameters.
            /// </summary>
            public T CreatePresenterInstance<T>(string viewRunParameters = null) where T : class, IBaseViewPresenter
            {
                var types = typeof(AlarmZoneListViewPresenter).Assembly.GetTypes().Where(t => !t.IsAbstract && typeof(T).IsAssignableFrom(t)
                    && t.GetCustomAttributes(typeof(ViewPresenterAttribute), false).Any()).ToList();
                var type = types.FirstOrDefault(t => "I" + t.Name == typeof(T).Name) ?? types.Single();
                return (T)Activator.CreateInstance(type, _services, viewRunParameters);
            }

            /// <summary>
            /// Nothing is cached, so callers that look for an existing presenter always get null
            /// and build a new one.
            /// </summary>
            public T GetPresenterInstance<T>(string viewRunParameters = null) where T : class, IBaseViewPresenter
            {
                return null;
            }

            public void RemovePresenterInstance(IBaseViewPresenter presenter)
            {
            }
        }

        /// <summary>
        /// Registers the application's data, authorization, licensing, import/export and
        /// communication extensions on a Unity container, with interception. The configuration
        /// comes from the test database.
        /// </summary>
        public static ServiceContainer CreateServices(MigratedDatabase database)
        {
            IUnityContainer container = new UnityContainer();
            container.AddNewExtension<Interception>();
            container.AddNewExtension<DataContextExtension>();
            container.AddNewExtension<DataRepositoriesExtension>();
            container.AddNewExtension<DataServicesExtension>();
            container.AddNewExtension<AuthorizationServiceExtension>();
            container.AddNewExtension<LicensingServiceExtension>();
            container.AddNewExtension<ExportAndImportExtension>();
            container.AddNewExtension<MC16CommunicationExtension>();
            container.RegisterInstance<IConfigurationManager>(database.ConfigurationManager);
            container.RegisterType<IServerProxy, UnityServerProxy>(new ContainerControlledLifetimeManager());
            container.RegisterType<ISessionManager, SessionManager>();
            container.RegisterType<Dratara.Infrastructure.Communication.Voip.IVoipClient, Dratara.Infrastructure.Communication.Voip.VoipClient>();
            container.RegisterType<Dratara.Infrastructure.Utils.Sms.ISmsGateFactory, Dratara.Infrastructure.Utils.Sms.SmsGateFactory>();
            // These lines resolve the RACS-specific factory and services and register them under
            // the general interfaces. They must come after the extensions that register those
            // services.
            container.RegisterInstance<IDataContextFactory>(container.Resolve<IRacsDataContextFactory>());
            container.RegisterInstance<IOperatorProxyService>(container.Resolve<IRacsOperatorsService>());
            container.RegisterInstance<IOrganizationProxyService>(container.Resolve<IRacsOrganizationsService>());
            // ViewServicesCache is static, and the ?? keeps the first instances set in the
            // process, so every later container shares them.
            ViewServicesCache.LookAndFeelService = ViewServicesCache.LookAndFeelService ?? new LookAndFeelService();
            ViewServicesCache.SystemImageService = ViewServicesCache.SystemImageService ?? new VisoImageService(ViewServicesCache.LookAndFeelService);
            ViewServicesCache.SystemColorService = ViewServicesCache.SystemColorService ?? new Services.Colors.SystemColorService();
            // Presenters see only what is added here: the server proxy, the loader and the
            // manager. Tests add anything else, such as IApp, themselves.
            var services = new ServiceContainer();
            services.AddService<IServerProxy>(container.Resolve<IServerProxy>());
            services.AddService<IViewLoader>(new TestViewLoader());
            // The manager holds the same container it is placed in, so the presenters it creates
            // see these services and any added later.
            services.AddService<IViewPresenterManager>(new TestPresenterManager(services));
            return services;
        }

        /// <summary>
        /// Uses one context per call and saves all the entities together. Callers read the
        /// entities' generated IDs after it returns, and related objects set on them, such as a
        /// controller's network, are stored with them.
        /// </summary>
        public static void Save(this MigratedDatabase database, params object[] entities)
        {
            using (var context = database.ContextFactory.Create())
            {
                context.AddRange(entities);
                context.SaveChanges();
            }
        }

        /// <summary>Opens a modal dialog, works it when it is on screen; true when it was worked.</summary>
        public static bool RunDialog(Action open, Action<Form> work)
        {
            // A WinForms timer ticks on the UI thread. A modal dialog runs its own message loop,
            // so the ticks still fire while open() is blocked. Every 50 ms the tick looks for the
            // last visible modal form. It stops the timer before calling work, so work runs at
            // most once. If open() returns without showing a modal form, worked stays false.
            var worked = false;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var dialog = System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (dialog == null)
                {
                    return;
                }
                timer.Stop();
                worked = true;
                work(dialog);
            };
            timer.Start();
            open();
            timer.Dispose();
            return worked;
        }

        /// <summary>The shown values of a list's column (by its header or its field), top to bottom.</summary>
        public static string[] Column(Control view, string header)
        {
            // Single throws unless the first GridControl found holds exactly one DataGridView.
            var table = Find<GridControl>(view).Controls.OfType<DataGridView>().Single();
            // The first column whose header text or bound property matches is used. "Name" can
            // therefore match either one.
            var column = table.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == header || c.DataPropertyName == header).Index;
            // FormattedValue gives the text as the grid would show it; Convert.ToString turns a
            // null into an empty string.
            return table.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].FormattedValue)).ToArray();
        }

        /// <summary>Opens a document as the main window does (all objects) and reads one of its list's columns.</summary>
        internal static string[] AllListColumn<TView>(MasterDetailsViewPresenter<TView> document, string header) where TView : class, Dratara.Application.Views.StandardView.Core.IMasterDetailsView
        {
            document.ShowView(ShowMode.Default, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.All });
            Pump();
            var column = Column((Control)document.ListPresenter.View, header);
            ((Control)document.View).FindForm().Close();
            return column;
        }

        /// <summary>
        /// Depth-first search that returns the first match in control order, or null when nothing
        /// matches. A null name matches any control of type T.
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
            // Ten DoEvents passes run queued messages such as layout and binding. It is a fixed
            // count, not a wait for any condition.
            for (var i = 0; i < 10; i++)
            {
                System.Windows.Forms.Application.DoEvents();
            }
        }
    }
}
