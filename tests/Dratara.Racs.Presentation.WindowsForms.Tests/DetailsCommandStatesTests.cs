/*
 * Checks the main window's documents and details panes against a real database. The constructor
 * builds a service container with an admin logged in, a command manager and a command target
 * manager, and a loader that records dialogs instead of showing them, then shows the main window.
 * Each test stores data and opens a document through the main view's command events or a tree node
 * presenter. It then presses a details toolbar button, or reads its state, and checks the recorded
 * dialog, the database or the button. xUnit builds a new class instance for each test, so each
 * test gets its own main window, while the fixture is shared across the class.
 */
using System.Linq;
using System.Windows.Forms;
using Castle.DynamicProxy;
using DevExpress.XtraBars;
using Dratara.Application;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Commands.CommandTargetManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core;
using Dratara.Application.Tests;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application;
using Dratara.Racs.Application.Presenters.MainView;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Tests;
using Dratara.Racs.Application.Presenters.TreeView;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.MainView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Views;
using Xunit;

namespace Dratara.Racs.Presentation.WindowsForms.Tests
{
    /// <summary>
    /// The details panes of the main window's documents get the states of the commands their views read and run the
    /// commands they were given; a tree node opens its document in the main window (a person's, the whole list at that person).
    /// </summary>
    public class DetailsCommandStatesTests : IClassFixture<AutomationScreensFixture>
    {
        /// <summary>
        /// Records each dialog's presenter, so tests can assert on its type and its parameters.
        /// </summary>
        private class MainWindowLoader : ViewLoader
        {
            public readonly System.Collections.Generic.List<IBaseViewPresenter> Dialogs = new System.Collections.Generic.List<IBaseViewPresenter>();

            public MainWindowLoader(Dratara.Application.Services.Core.IServiceProvider services)
            {
                Services = services;
            }

            /// <summary>The dialogs are noted, not shown.</summary>
            public override void LoadDialog(IBaseViewPresenter viewPresenter) => Dialogs.Add(viewPresenter);

            /// <summary>
            /// Every confirmation is answered yes, so a Delete goes ahead with no question shown.
            /// </summary>
            public override bool QueryConfirmation(string message, string caption) => true;
        }

        /// <summary>
        /// Backs the IApp proxy: CurrentOperator returns the admin, and every other member returns
        /// null.
        /// </summary>
        private class LoggedIn : IInterceptor
        {
            public static readonly Operator Operator = new Operator { ID = 1, Login = "admin", IsInBuild = true };

            public void Intercept(IInvocation invocation)
            {
                invocation.ReturnValue = invocation.Method.Name == "get_CurrentOperator" ? Operator : null;
            }
        }

        private readonly MainWindowLoader _loader;
        /// <summary>
        /// Kept as a field so that a test can register a further service after the main window is
        /// shown, as the licence test does.
        /// </summary>
        private readonly ServiceContainer _services = new ServiceContainer();
        private readonly AutomationScreensFixture _fixture;

        public DetailsCommandStatesTests(AutomationScreensFixture fixture)
        {
            _fixture = fixture;
            var services = _services;
            services.AddService(fixture.ServerProxy);
            // The operator object itself is logged in on the server, with the same ID the IApp
            // proxy reports.
            fixture.ServerProxy.GetService<IAuthorizationService>().Login(LoggedIn.Operator);
            services.AddService<IApp>(new ProxyGenerator().CreateInterfaceProxyWithoutTarget<IApp>(new LoggedIn()));
            services.AddService<ICommandManager>(CommandManager.CreatorCallback(services));
            services.AddService<ICommandTargetManager>(CommandTargetManager.CreatorCallback(services));
            services.AddService(ViewServicesCache.SystemImageService);
            ViewServicesCache.SystemColorService = ViewServicesCache.SystemColorService ?? new Racs.Application.Services.Colors.SystemColorService();
            services.AddService(ViewServicesCache.SystemColorService);
            // The loader is kept in a field and registered in the same statement, before the main
            // view presenter shows its view.
            services.AddService<IViewLoader>(_loader = new MainWindowLoader(services));
            services.AddService<IViewPresenterManager>(new RacsViewPresenterManager(services, null));
            new MainViewPresenter(services, null).ShowView();
            _loader.MainView.Show();
            AutomationScreensFixture.Pump();
        }

        /// <summary>The object maps document opened from the ribbon: its details' map editor button, enabled while a map is shown.</summary>
        private bool MapEditorEnabled()
        {
            ((IMainViewEvents)_loader.MainView).OnShowGraphicsMapViewCommand();
            // Pumped so the document's forms are created before they are searched.
            AutomationScreensFixture.Pump();
            // Single requires exactly one open form that holds an object map details pane.
            var form = _loader.MainView.MdiChildren.Single(f => AutomationScreensFixture.Find<ObjectMapDetailsView>(f) != null);
            var toolbar = AutomationScreensFixture.Find<DetailControlToolbar>(AutomationScreensFixture.Find<ObjectMapDetailsView>(form));
            var enabled = toolbar.BarManager.Items.Cast<BarItem>().Single(i => i.Name == "toolbarItemEditMap").Enabled;
            // Closed, so the next call opens a fresh document and reads the button's state again.
            form.Close();
            AutomationScreensFixture.Pump();
            return enabled;
        }

        [Fact]
        public void The_object_map_details_run_the_map_editor_only_while_a_map_is_shown()
        {
            try
            {
                Assert.False(MapEditorEnabled());

                // A raster map is stored between the two reads, and that alone changes the
                // expected state of the button.
                _fixture.Store(new ObjectMap { Name = "Ground floor", MapBackgroundType = MapBackgroundType.Raster });

                Assert.True(MapEditorEnabled());
            }
            finally
            {
                _loader.MainView.Close();
            }
        }

        [Fact]
        public void The_credentials_details_edit_which_its_view_shows_itself_opens_the_focused_credentials_edit_dialog()
        {
            var credential = _fixture.Store(AccessCredential.CreateNew("Gate card", 0, null, null, null, null, 0, 0, false, false, false));
            try
            {
                ((IMainViewEvents)_loader.MainView).OnShowAllAccessCredentialsViewCommand();
                AutomationScreensFixture.Pump();
                // The credentials document is found by its details pane among the MDI children.
                var details = _loader.MainView.MdiChildren.Select(f => AutomationScreensFixture.Find<AccessCredentialDetailsView>(f)).Single(v => v != null);

                AutomationScreensFixture.Find<DetailControlToolbar>(details).btnEdit.PerformClick();

                // Exactly one dialog must be recorded, an access credential edit, and its
                // parameters must carry the stored credential's ID.
                var dialog = Assert.IsType<AccessCredentialEditViewPresenter>(Assert.Single(_loader.Dialogs));
                Assert.Equal(credential.ID, ((EditViewParameters)dialog.ViewParameters).Id);
            }
            finally
            {
                _loader.MainView.Close();
            }
        }

        /// <summary>
        /// The controllers document's tabs (its devices document among them) take the commands after its list: its details'
        /// Edit still edits the controller focused in its list, and another document opened later does not take it either.
        /// </summary>
        [Fact]
        public void A_details_panes_edit_opens_the_edit_dialog_of_its_own_documents_focused_row()
        {
            _fixture.Store(new AccessController { Name = "Details controller", Address = "9", Network = new Dratara.Domain.Common.Entities.Network { Name = "Details LAN" } });
            try
            {
                ((IMainViewEvents)_loader.MainView).OnShowAllAccessControllersViewCommand();
                AutomationScreensFixture.Pump();
                var details = _loader.MainView.MdiChildren.Select(f => AutomationScreensFixture.Find<Common.Views.AccessControllerDetailsView>(f)).Single(v => v != null);
                ((IMainViewEvents)_loader.MainView).OnShowAllNetworksViewCommand();
                AutomationScreensFixture.Pump();

                AutomationScreensFixture.Find<DetailControlToolbar>(details).btnEdit.PerformClick();

                var dialog = Assert.IsType<AccessControllerEditViewPresenter>(Assert.Single(_loader.Dialogs));
                // The dialog's ID is compared with the ID the details pane shows, as text.
                Assert.Equal(AutomationScreensFixture.Find<DevExpress.XtraEditors.TextEdit>(details, "txtID").Text, ((EditViewParameters)dialog.ViewParameters).Id.ToString());
            }
            finally
            {
                _loader.MainView.Close();
            }
        }

        /// <summary>A controller's description changed elsewhere: its details pane's Refresh shows the new one.</summary>
        [Fact]
        public void A_details_panes_refresh_reads_its_object_again()
        {
            var controller = _fixture.Store(new AccessController { Name = "Refreshed controller", Address = "8", Description = "Old text", Network = new Dratara.Domain.Common.Entities.Network { Name = "Refresh LAN" } });
            try
            {
                ((IMainViewEvents)_loader.MainView).OnShowAllAccessControllersViewCommand();
                AutomationScreensFixture.Pump();
                var form = _loader.MainView.MdiChildren.Single(f => AutomationScreensFixture.Find<Common.Views.AccessControllerDetailsView>(f) != null);
                var details = AutomationScreensFixture.Find<Common.Views.AccessControllerDetailsView>(form);
                // The row is focused, so the details pane shows this controller.
                AutomationScreensFixture.Find<Common.Views.AccessControllerListView>(form).SetFocusedRow(controller.ID);
                AutomationScreensFixture.Pump();
                // Updated directly through a data context, outside the window, so only a reread
                // can show the new text.
                using (var context = _fixture.ContextFactory.Create())
                {
                    controller.Description = "New text";
                    context.Update(controller);
                    context.SaveChanges();
                }

                AutomationScreensFixture.Find<DetailControlToolbar>(details).btnRefresh.PerformClick();

                // The ID check confirms that the pane still shows the same controller after the
                // refresh.
                Assert.Equal(controller.ID.ToString(), AutomationScreensFixture.Find<DevExpress.XtraEditors.TextEdit>(details, "txtID").Text);
                Assert.Equal("New text", AutomationScreensFixture.Find<DevExpress.XtraEditors.TextEdit>(details, "txtDescription").Text);
            }
            finally
            {
                _loader.MainView.Close();
            }
        }

        /// <summary>The alarms' details, an alarm focused, follow its list: neither Delete nor Edit, which nothing does, is offered.</summary>
        [Fact]
        public void The_alarms_details_offer_no_delete_or_edit()
        {
            _fixture.Store(new Alarm { ObjectType = 1042, LoggedOn = System.DateTime.Now, EventDisplayName = "Door forced" });
            try
            {
                ((IMainViewEvents)_loader.MainView).OnShowAlarmsConfirmedCommand();
                AutomationScreensFixture.Pump();
                var details = _loader.MainView.MdiChildren.Select(f => AutomationScreensFixture.Find<AlarmDetailsView>(f)).Single(v => v != null);
                var toolbar = AutomationScreensFixture.Find<DetailControlToolbar>(details);

                // A button counts as offered only when it is both enabled and not hidden with
                // Visibility Never. The button's name is the assertion message.
                Assert.All(new[] { toolbar.btnEdit, toolbar.btnDelete }, b => Assert.False(b.Enabled && b.Visibility != BarItemVisibility.Never, b.Name));
            }
            finally
            {
                _loader.MainView.Close();
            }
        }

        /// <summary>A role with no links is deleted from its details pane; the built-in role's Delete is disabled, as on its tree node.</summary>
        [Fact]
        public void A_role_is_deleted_from_its_details_pane_but_not_the_built_in_one()
        {
            var role = _fixture.Store(new Role { Name = "Night desk" });
            var roles = _fixture.ServerProxy.GetService<Dratara.Application.Services.Data.IRoleProxyService>();
            try
            {
                ((IMainViewEvents)_loader.MainView).OnShowAllRolesCommand();
                AutomationScreensFixture.Pump();
                var form = _loader.MainView.MdiChildren.Single(f => AutomationScreensFixture.Find<Dratara.Presentation.WindowsForms.Common.RoleDetailsView>(f) != null);
                var list = AutomationScreensFixture.Find<Dratara.Presentation.WindowsForms.Common.RoleListView>(form);
                var delete = AutomationScreensFixture.Find<DetailControlToolbar>(AutomationScreensFixture.Find<Dratara.Presentation.WindowsForms.Common.RoleDetailsView>(form)).btnDelete;
                // The built-in role is the one marked IsInBuild. Single requires exactly one such
                // role.
                list.SetFocusedRow(roles.GetAll().Single(r => r.IsInBuild).ID);
                AutomationScreensFixture.Pump();
                // Read before the focus moves to the deletable role.
                var builtInDeletable = delete.Enabled;

                list.SetFocusedRow(role.ID);
                AutomationScreensFixture.Pump();
                delete.PerformClick();

                Assert.False(builtInDeletable);
                // The role must no longer be found by its ID once it has been deleted.
                Assert.Null(roles.GetById(role.ID));
            }
            finally
            {
                _loader.MainView.Close();
            }
        }

        /// <summary>
        /// Unlicensed, under the program's permission manager, the SMTP servers' list refuses its Delete: the details pane's
        /// Delete (whose button the view keeps enabled) deletes nothing either.
        /// </summary>
        [Fact]
        public void A_details_panes_delete_refused_by_the_licence_deletes_nothing()
        {
            var setting = _fixture.Store(new SmtpSetting { Name = "Unlicensed relay", ServerAddress = "127.0.0.1", Port = 25 });
            // The permission manager is added after the main window is shown, backed by the
            // server's licence validator and authorization service.
            _services.AddService<Dratara.Application.Commands.CommandPermissionManager.ICommandPermissionManager>(new Racs.Application.Commands.VisoCommandPermissionManager(
                _fixture.ServerProxy.GetService<Dratara.Infrastructure.Licensing.Validation.ILicenseValidator>(), _fixture.ServerProxy.GetService<IAuthorizationService>()));
            try
            {
                ((IMainViewEvents)_loader.MainView).OnShowSmtpSettingViewCommand();
                AutomationScreensFixture.Pump();
                var details = _loader.MainView.MdiChildren.Select(f => AutomationScreensFixture.Find<SmtpSettingDetailsView>(f)).Single(v => v != null);

                AutomationScreensFixture.Find<DetailControlToolbar>(details).btnDelete.PerformClick();
                AutomationScreensFixture.Pump();

                // The setting must still be stored after Delete was pressed.
                Assert.NotNull(_fixture.ServerProxy.GetService<Racs.Application.Services.Data.IRacsSmtpSettingProxyService>().GetById(setting.ID));
            }
            finally
            {
                _loader.MainView.Close();
            }
        }

        [Fact]
        public void A_calendars_node_opens_the_calendars_document_in_the_main_window()
        {
            var calendar = _fixture.Store(new Calendar { Name = "Holidays" });
            try
            {
                // The node view sits on a recording tree view whose current node ID is the
                // calendar's, and ShowDocumentView opens that node's document.
                new CalendarTreeNodeViewPresenter(_services, null) { View = new CalendarTreeNodeView(new RecordingTreeView { CurrentNodeId = calendar.ID }) }.ShowDocumentView();
                AutomationScreensFixture.Pump();

                // Exactly one MDI child may hold the calendars document.
                Assert.Single(_loader.MainView.MdiChildren, f => AutomationScreensFixture.Find<CalendarMasterDetailsView>(f) != null);
            }
            finally
            {
                _loader.MainView.Close();
            }
        }

        [Fact]
        public void A_persons_node_opens_the_whole_persons_list_with_that_person_focused()
        {
            var group = _fixture.Store(new AccessUserGroup { Name = "Night staff" });
            var other = _fixture.Store(new AccessUserPerson { Name = "Olga Other" });
            var person = _fixture.Store(new AccessUserPerson { Name = "Paul Given", GroupID = group.ID });
            try
            {
                new AccessUserPersonTreeNodeViewPresenter(_services, null) { View = new AccessUserPersonTreeNodeView(new RecordingTreeView { CurrentNodeId = person.ID }) }.ShowDocumentView();
                AutomationScreensFixture.Pump();

                var list = _loader.MainView.MdiChildren.Select(f => AutomationScreensFixture.Find<Racs.Presentation.WindowsForms.Common.Views.AccessUserPersonListView>(f)).Single(v => v != null);
                // The person from the node is the focused row.
                Assert.Equal(person.ID, list.GetSelectedRowId());
                // A person outside the node person's group is also listed, which shows that the
                // whole list was opened.
                Assert.Contains(other.ID, list.GetAllPersonsIdsOnView());
            }
            finally
            {
                _loader.MainView.Close();
            }
        }
    }
}
