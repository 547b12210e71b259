/*
 * Builds the program's main window in the constructor and checks the enabled and visible states of
 * toolbar commands in the list documents it opens. The constructor registers, in order: the
 * fixture's server proxy, a target-less IApp proxy that reports the test operator, the command
 * manager, the image and colour services, a loader and the presenter manager. It then shows the
 * main view. xUnit makes a new instance per test, so each test gets a fresh window over the shared
 * fixture. Tests open a document through a main-view command, read toolbar items (some from
 * private fields through reflection) and close the main window in finally.
 */
using System.Linq;
using System.Reflection;
using Castle.DynamicProxy;
using DevExpress.XtraBars;
using Dratara.Application;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core;
using Dratara.Domain.Security.Entities;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Application;
using Dratara.Racs.Application.Presenters.MainView;
using Dratara.Racs.Application.Presenters.StandardView.Tests;
using Dratara.Racs.Domain.MainModule.Entities;
using Xunit;

namespace Dratara.Racs.Presentation.WindowsForms.Tests
{
    /// <summary>
    /// A list document as the main window opens it gets the states of the commands its view shows beyond add, edit and
    /// delete: the key depositors' synchronize and set clock act on the focused key depositor; a list whose view keeps edit and
    /// delete to itself (the operators' activity log) offers neither.
    /// </summary>
    public class ListCommandStatesTests : IClassFixture<AutomationScreensFixture>
    {
        /// <summary>
        /// Only hands the service provider to the base loader. The main view it creates is read
        /// back through MainView once the presenter has shown it.
        /// </summary>
        private class MainWindowLoader : ViewLoader
        {
            public MainWindowLoader(Dratara.Application.Services.Core.IServiceProvider services)
            {
                Services = services;
            }
        }

        /// <summary>
        /// Stands behind a target-less IApp proxy: the CurrentOperator getter returns the test
        /// operator, and every other member returns null.
        /// </summary>
        private class LoggedIn : IInterceptor
        {
            /// <summary>
            /// Static so that tests can match stored data, such as an alert's flag, to the same
            /// operator ID.
            /// </summary>
            public static readonly Operator Operator = new Operator { ID = 1, Login = "admin", IsInBuild = true };

            public void Intercept(IInvocation invocation)
            {
                // Castle reports a property getter by its accessor name, hence
                // "get_CurrentOperator".
                invocation.ReturnValue = invocation.Method.Name == "get_CurrentOperator" ? Operator : null;
            }
        }

        private readonly AutomationScreensFixture _fixture;
        private readonly MainWindowLoader _loader;

        public ListCommandStatesTests(AutomationScreensFixture fixture)
        {
            _fixture = fixture;
            var services = new ServiceContainer();
            services.AddService(fixture.ServerProxy);
            // The server's authorization service is logged in with the same operator IApp reports,
            // so both sides agree on who is working.
            fixture.ServerProxy.GetService<IAuthorizationService>().Login(LoggedIn.Operator);
            services.AddService<IApp>(new ProxyGenerator().CreateInterfaceProxyWithoutTarget<IApp>(new LoggedIn()));
            services.AddService<ICommandManager>(CommandManager.CreatorCallback(services));
            services.AddService(ViewServicesCache.SystemImageService);
            // The colour cache is set only when empty, so a service another test put there is
            // kept.
            ViewServicesCache.SystemColorService = ViewServicesCache.SystemColorService ?? new Racs.Application.Services.Colors.SystemColorService();
            services.AddService(ViewServicesCache.SystemColorService);
            services.AddService<IViewLoader>(_loader = new MainWindowLoader(services));
            // Registered before the main presenter shows its view, since the window's commands
            // open their documents through it.
            services.AddService<IViewPresenterManager>(new RacsViewPresenterManager(services, null));
            // Every service above must be in place by now, because showing the view creates the
            // main window through the loader.
            new MainViewPresenter(services, null).ShowView();
            _loader.MainView.Show();
            AutomationScreensFixture.Pump();
        }

        [Fact]
        public void The_key_depositors_synchronize_and_set_clock_are_offered_only_while_a_key_depositor_is_focused()
        {
            try
            {
                _loader.MainView.OnShowAllKeyDepositorTerminalsViewCommand();
                AutomationScreensFixture.Pump();
                // Single fails unless exactly one MDI child holds the key depositors list.
                var list = _loader.MainView.MdiChildren.Select(f => AutomationScreensFixture.Find<Views.KeyDepositorVirtualTerminalListView>(f)).Single(v => v != null);
                // The synchronize and set-clock items are private fields of the list view, read
                // through reflection.
                var items = new[] { "_toolbarItemSynchronize", "_toolbarItemSetClock" }
                    .Select(n => (BarButtonItem)typeof(Views.KeyDepositorVirtualTerminalListView).GetField(n, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list)).ToList();
                // Read before any key depositor is stored by this test, while the list has no row
                // to focus.
                var offeredWithNone = items.Select(i => i.Enabled).ToList();

                // Stored with a new controller and server, so the row has the parents it needs.
                _fixture.Store(new KeyDepositorVirtualTerminal { Name = "Key cabinet", VirtualController = new VirtualController { Name = "Keys controller",
                    VirtualControllerServer = new Dratara.Domain.Common.Entities.VirtualControllerServer { Name = "Keys server" } } });
                // The refresh reloads the list from the store, so the new row appears and can take
                // focus.
                list.OnRefreshCommand();
                AutomationScreensFixture.Pump();

                // With no row, both commands were refused. After the refresh, both must be enabled
                // and always visible.
                Assert.Equal(new[] { false, false }, offeredWithNone);
                Assert.All(items, i => Assert.True(i.Enabled && i.Visibility == BarItemVisibility.Always, i.Name));
            }
            finally
            {
                _loader.MainView.Close();
            }
        }

        [Fact]
        public void The_alerts_pane_offers_no_add_edit_or_delete_and_confirms_only_a_listed_or_focused_alert()
        {
            try
            {
                // The alerts pane lives in the main window itself, not in an MDI document.
                var pane = AutomationScreensFixture.Find<Common.Views.AlertListView>(_loader.MainView);
                var toolbar = AutomationScreensFixture.Find<Dratara.Presentation.WindowsForms.StandardView.Core.ListControlToolbar>(pane);
                // Reads a private bar item of the pane by field name.
                BarButtonItem Item(string name) => (BarButtonItem)typeof(Common.Views.AlertListView).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pane);
                // Evaluated on each call, in the fixed order Add, Edit, Delete, Confirm, Confirm
                // all. An item counts as offered when it is enabled and not hidden for good.
                bool[] Offered() => new[] { toolbar.btnAdd, toolbar.btnEdit, toolbar.btnDelete, Item("_toolbarItemConfirm"), Item("_toolbarItemConfirmAll") }
                    .Select(i => i.Enabled && i.Visibility != BarItemVisibility.Never).ToArray();
                // The states with no alert listed.
                var withNone = Offered();

                ((Racs.Application.Presenters.StandardView.Common.AlertListViewPresenter)pane.EventsHandler).Update(new[] { new Dratara.Domain.EventLog.Entities.EventLogEntry
                    { ID = 1, Event = new Dratara.Domain.EventLog.Entities.Event { ConfirmationRequired = true }, Flags = new[] { new Dratara.Domain.EventLog.Entities.EventLogEntryFlag { OperatorID = LoggedIn.Operator.ID } } } });
                // Lets the pane show the entry just handed to its presenter: one whose event
                // requires confirmation, flagged for the test operator.
                AutomationScreensFixture.Pump();

                Assert.Equal(new[] { false, false, false, false, false }, withNone);
                // Add, Edit and Delete stay refused with an alert listed; only the two confirm
                // commands open up.
                Assert.Equal(new[] { false, false, false, true, true }, Offered());
            }
            finally
            {
                _loader.MainView.Close();
            }
        }

        /// <summary>Lists whose objects no dialog adds or edits and nothing deletes offer none of those, a row focused.</summary>
        [Fact]
        public void Lists_offer_no_add_edit_or_delete_that_nothing_does()
        {
            // Stores a row for the printer settings list, so its check runs with a row to focus.
            _fixture.Store(new Dratara.Domain.Core.Entities.PrinterSettings());
            // Collects "ViewType button" for every button offered, so a single failure names every
            // offending list.
            var offered = new System.Collections.Generic.List<string>();
            // Opens a document and finds the MDI child that holds TView. It records each named
            // button that is enabled and not hidden, then closes the document so the next check's
            // Single finds one match.
            void Check<TView>(System.Action open, params string[] buttons) where TView : System.Windows.Forms.Control
            {
                open();
                AutomationScreensFixture.Pump();
                // Single fails if no child holds the view, or more than one does.
                var form = _loader.MainView.MdiChildren.Single(f => AutomationScreensFixture.Find<TView>(f) != null);
                var toolbar = AutomationScreensFixture.Find<Dratara.Presentation.WindowsForms.StandardView.Core.ListControlToolbar>(AutomationScreensFixture.Find<TView>(form));
                offered.AddRange(toolbar.BarManager.Items.Cast<BarItem>().Where(i => buttons.Contains(i.Name) && i.Enabled && i.Visibility != BarItemVisibility.Never)
                    .Select(i => typeof(TView).Name + " " + i.Name));
                // Closed and pumped before the next check opens its document.
                form.Close();
                AutomationScreensFixture.Pump();
            }
            try
            {
                Check<Views.PrinterSettingsListView>(_loader.MainView.OnShowPrinterSettingViewCommand, "btnAdd", "btnEdit", "btnDelete");
                Check<Views.DefaultValueListView>(_loader.MainView.OnShowDefaultValuesViewCommand, "btnAdd", "btnEdit", "btnDelete");
                // Only Add is checked for custom map element types, and only Edit and Delete for
                // sessions.
                Check<Views.ObjectMapElementCustomTypeListView>(_loader.MainView.OnShowObjectMapElementCustomTypeViewCommand, "btnAdd");
                Check<Views.OperatorSessionListView>(_loader.MainView.OnShowOperatorSessionCommand, "btnEdit", "btnDelete");

                // Empty means no listed button was offered; otherwise the failure shows every
                // entry.
                Assert.Empty(offered);
            }
            finally
            {
                _loader.MainView.Close();
            }
        }

        [Fact]
        public void The_operators_activity_log_offers_no_edit_or_delete()
        {
            try
            {
                _loader.MainView.OnShowOperatorAcitivietiesLogCommand();
                AutomationScreensFixture.Pump();
                var log = _loader.MainView.MdiChildren.Select(f => AutomationScreensFixture.Find<Views.OperatorActivityLogListView>(f)).Single(v => v != null);
                var toolbar = AutomationScreensFixture.Find<Dratara.Presentation.WindowsForms.StandardView.Core.ListControlToolbar>(log);

                // Hidden for good, not merely disabled.
                Assert.All(new[] { toolbar.btnEdit, toolbar.btnDelete }, i => Assert.Equal(BarItemVisibility.Never, i.Visibility));
            }
            finally
            {
                _loader.MainView.Close();
            }
        }
    }
}
