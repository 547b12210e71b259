/*
 * Runs the application as its start-up builds it, on a migrated test database shared through the
 * class fixture, and drives its real dialogs, documents and trees. These check what operators
 * other than the administrator may see and do. Most tests log in as the administrator and create a
 * role and an operator through the dialogs. They then grant the role rights or scope the operator
 * to an organization, log in again as that operator and read grids, toolbar buttons or tree
 * folders. Every error message the views raise goes to the test view loader, and most tests end by
 * asserting it got none.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Practices.Unity;
using Dratara.Application;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Configuration.Core;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.Images;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// What an operator who is not the built-in administrator may do, in the application as the program starts it
    /// (its container, its command permission manager, its login handler): operators added through the operators
    /// document, given roles through the role assign dialog, logged in through the login dialog. No licence here:
    /// the commands the permission manager checks against the licence stay hidden for everyone.
    /// </summary>
    public partial class OperatorPermissionsTests : IClassFixture<MigratedDatabase>
    {
        /// <summary>The program's application on the test database.</summary>
        private class TestApp : App
        {
            /// <summary>
            /// Create fills this static before construction, because the registration override
            /// below takes no argument to receive it. ThreadStatic keeps a value set on one thread
            /// from being read on another.
            /// </summary>
            [ThreadStatic]
            private static IConfigurationManager _configuration;

            /// <summary>
            /// Hands the base the program's own application controller, presenter manager, command
            /// manager and command target manager. Only the configuration source differs from the
            /// program.
            /// </summary>
            private TestApp(ViewLoaderCreatorCallback viewLoader)
                : base(viewLoader, Process.FullApplicationController.CreatorCallback, RacsViewPresenterManager.CreatorCallback,
                    Dratara.Application.Commands.CommandManager.CommandManager.CreatorCallback,
                    Dratara.Application.Commands.CommandTargetManager.CommandTargetManager.CreatorCallback)
            {
            }

            public static TestApp Create(MigratedDatabase database, ViewLoaderCreatorCallback viewLoader)
            {
                // Must come before the constructor, which may already register the configuration
                // through the override.
                _configuration = database.ConfigurationManager;
                return new TestApp(viewLoader);
            }

            /// <summary>
            /// Registers the test database's configuration manager in the container, so whatever
            /// resolves the configuration gets the migrated database's settings.
            /// </summary>
            protected override void RegisterConfigurationManagerExtension(IUnityContainer unityContainer)
            {
                unityContainer.RegisterInstance(_configuration);
            }
        }

        /// <summary>
        /// Stands in for the program's view loader. It records errors instead of showing them and
        /// answers every confirmation with yes, so no modal message box stops a test.
        /// </summary>
        private class TestViewLoader : Presentation.WindowsForms.Common.RacsBaseViewLoader
        {
            /// <summary>
            /// Every error message in the order raised. The tests assert it is empty, or that it
            /// holds exactly the refusal they expect.
            /// </summary>
            public readonly List<string> Errors = new List<string>();

            public override void ShowError(string message, string caption = null)
            {
                Errors.Add(message);
            }

            public override bool QueryConfirmation(string message, string caption)
            {
                // A yes to every question lets the delete commands go through without a box to
                // click.
                return true;
            }
        }

        private readonly MigratedDatabase _database;
        /// <summary>
        /// One loader per test instance. The view loader callback in the constructor returns this
        /// same object for every request, so all of a test's errors land in one list.
        /// </summary>
        private readonly TestViewLoader _loader = new TestViewLoader();
        private readonly IApp _app;

        /// <summary>
        /// xUnit builds a new instance for each test and passes the one MigratedDatabase shared by
        /// the whole class, so rows saved by earlier tests may still be in the database.
        /// </summary>
        public OperatorPermissionsTests(MigratedDatabase database)
        {
            _database = database;
            // the view services as the program's start sets them
            ViewServicesCache.LookAndFeelService = ViewServicesCache.LookAndFeelService ?? new LookAndFeelService();
            ViewServicesCache.SystemImageService = ViewServicesCache.SystemImageService ?? new VisoImageService(ViewServicesCache.LookAndFeelService);
            ViewServicesCache.SystemColorService = ViewServicesCache.SystemColorService ?? new Services.Colors.SystemColorService();
            // The callback ignores its argument and always hands back this instance's loader.
            _app = TestApp.Create(database, services => _loader);
            // The image and color services go into this app's container too, so presenters that
            // resolve them from the container find the same objects as the cache.
            _app.ServiceContainer.AddService(ViewServicesCache.SystemImageService);
            _app.ServiceContainer.AddService(ViewServicesCache.SystemColorService);
        }

        /// <summary>A licence of the test's own, as one holding every module answers: it leaves each command to the operator's permissions.</summary>
        private class FullLicence : Dratara.Infrastructure.Licensing.Validation.ILicenseValidator
        {
            public Dratara.Infrastructure.Licensing.LicenseState GetLicenseState() =>
                new Dratara.Infrastructure.Licensing.LicenseState(Dratara.Infrastructure.Licensing.LicenseStates.FullLicense, null);

            public Dratara.Infrastructure.Licensing.LicenseType GetLicenseType() => Dratara.Infrastructure.Licensing.LicenseType.Extended;

            public bool LicenseForModuleExist(string moduleName) => true;

            public List<Dratara.Infrastructure.Licensing.LicenseModule> GetAllAvailableModules() => new List<Dratara.Infrastructure.Licensing.LicenseModule>();

            /// <summary>
            /// Every command is checked against the licence, and every check allows it, so only the
            /// operator's own permissions decide.
            /// </summary>
            public bool LicenseShouldBeCheck(short systemObjectCode, short commandCode) => true;

            public bool LicenseAllowExecuteCommand(short systemObjectCode, short commandCode) => true;
        }

        /// <summary>Begins behind the licence check: the program's permission manager, handed the test's own licence.</summary>
        private void Licensed()
        {
            // Adds the program's permission manager, built on the licence above and the server's
            // authorization service, to the container. The tests call this before opening the
            // document whose commands must be decided by role grants.
            _app.ServiceContainer.AddService<Dratara.Application.Commands.CommandPermissionManager.ICommandPermissionManager>(
                new global::Dratara.Racs.Application.Commands.VisoCommandPermissionManager(new FullLicence(), ServerProxy.GetService<IAuthorizationService>()));
        }

        /// <summary>
        /// Resolved from the container on each use rather than kept in a field.
        /// </summary>
        private IViewPresenterManager Presenters => _app.ServiceContainer.GetService<IViewPresenterManager>();

        private IServerProxy ServerProxy => _app.ServiceContainer.GetService<IServerProxy>();

        private void LogIn(string login, string password)
        {
            // Ends any session still open first, so each call opens a fresh session and
            // permissions are read anew for the operator logging in.
            ServerProxy.GetService<IAuthorizationService>().Logout();
            ScreensHost.RunDialog(() => Presenters.CreatePresenterInstance<ILoginViewPresenter>().ShowDialog(null), dialog =>
            {
                Find<TextEdit>(dialog, "txtLogin").Text = login;
                Find<TextEdit>(dialog, "txtPassword").Text = password;
                Find<SimpleButton>(dialog, "btnOK").PerformClick();
            });
            // A refused login fails the test here, because the current operator stays as it was.
            Assert.Equal(login, ServerProxy.GetService<IAuthorizationService>().CurrentOperator.Login);
        }

        /// <summary>Adds an operator through the operators document's add dialog and gives it the role through the role assign dialog.</summary>
        private int AddOperator(string login, int role)
        {
            // The add presenter is kept after its dialog closes so its AddedRowId can be read. The
            // role assign dialog below needs that ID, so the order of the two dialogs cannot
            // change.
            var add = Presenters.CreatePresenterInstance<IOperatorAddViewPresenter>(null);
            ScreensHost.RunDialog(() => add.ShowDialog(r => { }), dialog =>
            {
                // The name is the login, and every operator added gets the same password, which
                // later LogIn calls pass.
                foreach (var (field, text) in new[] { ("txtLogin", login), ("txtName", login), ("txtPassword", "pw"), ("txtPasswordConfirmation", "pw") })
                {
                    Find<TextEdit>(dialog, field).Text = text;
                }
                Find<SimpleButton>(dialog, "btnOK").PerformClick();
            });
            ScreensHost.RunDialog(() => Presenters.CreatePresenterInstance<IOperatorRoleAssignViewPresenter>(add.AddedRowId.ToString())
                .ShowDialog(r => { }, new AssignViewParameters { Id = add.AddedRowId }), dialog =>
            {
                var grid = (GridView)Find<GridControl>(dialog, "gridControl").MainView;
                // Single throws unless the role appears exactly once among the grid's rows, so a
                // role ID that is not listed fails the test here.
                grid.SelectRow(Enumerable.Range(0, grid.RowCount).Single(h => ((Role)grid.GetRow(h)).ID == role));
                Find<SimpleButton>(dialog, "btnOK").PerformClick();
            });
            return add.AddedRowId;
        }

        /// <summary>Opens a document of all objects as the main window does; its list's view and presenter.</summary>
        private (Control, IListViewEvents) OpenAll<T>() where T : class, IMasterDetailsViewPresenter
        {
            var document = Presenters.CreatePresenterInstance<T>(null);
            // Opening with the All parameters type lists every object the logged-in operator may
            // see. The pump lets the grid load before it is read.
            document.ShowView(ShowMode.Default, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.All });
            ScreensHost.Pump();
            // ListPresenter is read by reflection, because T only promises
            // IMasterDetailsViewPresenter. A document without that property throws here.
            var list = (IListViewEvents)document.GetType().GetProperty("ListPresenter").GetValue(document);
            // Returns the list's control, whose FindForm gives the window the caller must close,
            // together with its presenter for running the list's commands.
            return ((Control)((IBaseViewPresenter)list).View, list);
        }

        /// <summary>
        /// Every list searched here holds a grid control named gridControl whose main view is a
        /// GridView.
        /// </summary>
        private static GridView Grid(Control list) => (GridView)Find<GridControl>(list, "gridControl").MainView;

        private static T Find<T>(Control root, string name) where T : Control
        {
            // Searches every nested control. It returns null when no control of that name and type
            // exists, so a misnamed field fails later with a null reference.
            return root.Controls.Find(name, true).OfType<T>().FirstOrDefault();
        }

        [Fact]
        public void The_devices_documents_edit_follows_the_role_grant_on_virtual_controllers_from_the_operators_next_login()
        {
            // Builds a communication server, a virtual controller server, a controller and a
            // device in that chain, so the devices document has a row whose edit button can be
            // read.
            var server = new Dratara.Domain.Communication.Entities.CommunicationServer { Name = "Server" };
            _database.Save(server);
            var controllers = new Dratara.Domain.Common.Entities.VirtualControllerServer { Name = "Controllers", CommunicationServerID = server.ID };
            _database.Save(controllers);
            var controller = new VirtualController { Name = "Panel", Type = VirtualControllerTypes.FPS_SCHRACK_VIRTUAL_CONTROLLER, VirtualControllerServerID = controllers.ID };
            _database.Save(controller);
            _database.Save(new Device { Name = "Reader", VirtualControllerID = controller.ID });
            LogIn("Admin", "Admin");
            var roles = ServerProxy.GetService<IRoleProxyService>();
            int technicians = roles.Insert(new Role { Name = "Technicians" });
            AddOperator("tom", technicians);
            // Opens the devices document afresh, focuses its first row, reads the edit button's
            // state and closes the window. Each call therefore shows the permissions of the
            // session active at that moment.
            Func<bool> editEnabled = () =>
            {
                var (list, _) = OpenAll<IRacsDeviceMasterDetailsViewPresenter>();
                Grid(list).FocusedRowHandle = 0;
                ScreensHost.Pump();
                var edit = ScreensHost.Find<ListControlToolbar>(list).btnEdit;
                list.FindForm().Close();
                return edit.Enabled;
            };

            LogIn("tom", "pw");
            // Before any grant the operator's role allows no edit.
            Assert.False(editEnabled());
            // the device commands (1054) ask the role's grant on virtual controllers (2100)
            roles.Grant(technicians, 2100, 4);
            // Granted while the operator is logged in, the edit stays disabled. The grant only
            // shows after the operator's next login, which the following lines check.
            Assert.False(editEnabled());
            LogIn("tom", "pw");
            Assert.True(editEnabled());
            Assert.Empty(_loader.Errors);
        }

        [Fact]
        public void An_operator_of_an_organization_sees_its_calendars_only_and_is_refused_a_change_of_one_it_may_only_read()
        {
            var north = new Organization { Name = "North" };
            var south = new Organization { Name = "South" };
            // Two organizations, so the calendar of the second can be checked to stay hidden from
            // an operator of the first.
            _database.Save(north, south);
            var written = new Calendar { Name = "North holidays" };
            var read = new Calendar { Name = "Head office holidays" };
            var other = new Calendar { Name = "South holidays" };
            _database.Save(written, read, other);
            // North gets one calendar at read-and-write level and one at level 0; the third
            // calendar belongs to South only.
            _database.Save(OrganizationCalendar.CreateNew(north.ID, written.ID, AccessLevel.ReadAndWriteObjectsAssignedToOrganization, 1),
                OrganizationCalendar.CreateNew(north.ID, read.ID, 0, 1),
                OrganizationCalendar.CreateNew(south.ID, other.ID, AccessLevel.ReadAndWriteObjectsAssignedToOrganization, 1));
            LogIn("Admin", "Admin");
            var operators = ServerProxy.GetService<IOperatorProxyService>();
            var planners = ServerProxy.GetService<IRoleProxyService>().Insert(new Role { Name = "Planners" });
            var nina = operators.GetById(AddOperator("nina", planners));
            // the role may edit calendars: the organization's read-only calendar is refused by its own rule
            ServerProxy.GetService<IRoleProxyService>().Grant(planners, (short)Dratara.Domain.Core.RacsSystemObjectCodes.Calendar, 4);
            // The permission manager is only added here, after the grant, and before the operator
            // logs in and opens the calendars.
            Licensed();
            // The operator is changed through a clone: Update gets the stored and the changed
            // object, with Scope and ScopeIdentity set to North's ID.
            var scoped = nina.Clone();
            scoped.Scope = 1;
            scoped.ScopeIdentity = north.ID;
            operators.Update(nina, scoped, true);

            LogIn("nina", "pw");
            var (view, list) = OpenAll<ICalendarMasterDetailsViewPresenter>();
            var grid = Grid(view);
            var shown = Enumerable.Range(0, grid.RowCount).Select(h => ((Calendar)grid.GetRow(h)).Name).ToList();
            // Focuses the calendar North may only read, so the edit below hits the organization's
            // refusal and not the role's.
            grid.FocusedRowHandle = shown.IndexOf(read.Name);
            ScreensHost.Pump();
            ScreensHost.RunDialog(list.OnEditCommand, dialog =>
            {
                Find<TextEdit>(dialog, "txtName").Text = "Holidays";
                Find<SimpleButton>(dialog, "btnOK").PerformClick();
                // Closing after OK ends the dialog whether or not the refused save closed it.
                dialog.Close();
            });
            view.FindForm().Close();

            // Ordering the written calendar first makes the check independent of the grid's row
            // order. Two names mean the South calendar was not listed.
            Assert.Equal(new[] { written.Name, read.Name }, shown.OrderByDescending(n => n == written.Name));
            // Exactly one error, the editing refusal, and nothing else.
            Assert.Equal(new[] { StandardErrorMessages.EditingErrorText }, _loader.Errors);
            // Read back from the server: the name typed in the dialog was not stored.
            Assert.Equal(read.Name, ServerProxy.GetService<ICalendarProxyService>().GetById(read.ID).Name);
        }

        [Fact]
        public void A_role_that_may_view_persons_shows_the_system_trees_users_and_persons_folders_to_the_operator()
        {
            LogIn("Admin", "Admin");
            var roles = ServerProxy.GetService<IRoleProxyService>();
            // The role has only the grant below, so any folder shown comes from that grant alone.
            int clerks = roles.Insert(new Role { Name = "Clerks" });
            AddOperator("pia", clerks);
            // the persons' view (1027, 2), which the main window's persons command (1082) asks
            roles.Grant(clerks, 1027, 2);

            LogIn("pia", "pw");
            var tree = new Presentation.WindowsForms.Views.AccessConfigurationTreeView();
            Presenters.CreatePresenterInstance<Dratara.Racs.Application.Presenters.TreeView.IAccessConfigurationTreeViewPresenter>(null).View = tree;
            var form = new Form();
            form.Controls.Add(tree);
            form.Show();
            ScreensHost.Pump();
            // Expands a node and pumps so its children load, then returns the view types of its
            // direct children.
            Func<DevExpress.XtraTreeList.Nodes.TreeListNode, List<Type>> folders = node =>
            {
                node.Expanded = true;
                ScreensHost.Pump();
                return node.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>()
                    .Select(n => ((Dratara.Application.Views.TreeView.Core.TreeNodeData)n.Tag).ViewType).ToList();
            };
            // The first top-level node is the system folder, and its first child the users folder.
            var system = ScreensHost.Find<DevExpress.XtraTreeList.TreeList>(tree).Nodes[0];
            var underSystem = folders(system);
            var underUsers = folders(system.Nodes[0]);
            form.Close();

            // Exactly one folder at each level: the grant shows the users and persons folders and
            // nothing beside them.
            Assert.Equal(new[] { typeof(Views.TreeView.IRootAccessUsersTreeNodeView) }, underSystem);
            Assert.Equal(new[] { typeof(Views.TreeView.IRootAccessUserPersonsTreeNodeView) }, underUsers);
            Assert.Empty(_loader.Errors);
        }

        [Fact]
        public void An_operator_of_an_organization_sees_its_persons_only_in_the_persons_document()
        {
            var north = new Organization { Name = "North" };
            _database.Save(north);
            var own = new AccessUserPerson { Name = "Nora North" };
            var other = new AccessUserPerson { Name = "Sam South" };
            _database.Save(own, other);
            // Only Nora is assigned to North; Sam has no organization at all.
            _database.Save(OrganizationAccessUserPerson.CreateNew(north.ID, own.ID, AccessLevel.ReadAndWriteObjectsAssignedToOrganization, 1));
            LogIn("Admin", "Admin");
            var operators = ServerProxy.GetService<IOperatorProxyService>();
            // The role gets no grant, so this test only checks which persons the document lists
            // for a scoped operator.
            var otto = operators.GetById(AddOperator("otto", ServerProxy.GetService<IRoleProxyService>().Insert(new Role { Name = "Guards" })));
            var scoped = otto.Clone();
            scoped.Scope = 1;
            scoped.ScopeIdentity = north.ID;
            operators.Update(otto, scoped, true);

            LogIn("otto", "pw");
            var (view, _) = OpenAll<IAccessUserPersonMasterDetailsViewPresenter>();
            var grid = Grid(view);
            var shown = Enumerable.Range(0, grid.RowCount).Select(h => ((AccessUserPerson)grid.GetRow(h)).Name).ToList();
            view.FindForm().Close();

            // Nora alone, so the person without an organization is hidden too.
            Assert.Equal(new[] { own.Name }, shown);
            Assert.Empty(_loader.Errors);
        }

        /// <summary>Opens a document of all objects, focuses the object of the name and reads the names its tab of the type lists.</summary>
        private string[] TabNames<TDocument, TTab>(string focused) where TDocument : class, IMasterDetailsViewPresenter where TTab : Control
        {
            var (view, _) = OpenAll<TDocument>();
            var grid = Grid(view);
            // Single on the name throws if the focused object is missing from the list or listed
            // twice.
            grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).Single(h => ((Dratara.Domain.Core.NamedEntityBase)grid.GetRow(h)).Name == focused);
            ScreensHost.Pump();
            // (a tab bound to a collection shows its empty new row)
            var names = ScreensHost.Column(ScreensHost.Find<TTab>(view.FindForm()), "Name").Where(n => n.Length > 0).ToArray();
            view.FindForm().Close();
            return names;
        }

        [Fact]
        public void An_operator_of_an_organization_sees_its_schedules_and_in_the_documents_tabs_its_persons_credentials_and_entry_points_only()
        {
            var east = new Organization { Name = "East" };
            var staff = new AccessUserGroup { Name = "East staff" };
            var lobby = new AccessZone { Name = "East lobby" };
            var written = new Schedule { Name = "East shifts" };
            var read = new Schedule { Name = "Head office hours" };
            // A West schedule with no organization is saved, so its absence from the list can be
            // checked.
            _database.Save(east, staff, lobby, written, read, new Schedule { Name = "West shifts" });
            var eve = new AccessUserPerson { Name = "Eve East", GroupID = staff.ID };
            var door = new AccessPoint { Name = "East door", EntryToID = lobby.ID };
            // Both persons are in the same group, but only Eve is assigned to East. The group tab
            // should list her alone.
            _database.Save(eve, new AccessUserPerson { Name = "Walt West", GroupID = staff.ID }, door, new AccessPoint { Name = "West door", EntryToID = lobby.ID });
            var card = new AccessCredential { Name = "Eve's card", AccessUserGlobalID = eve.GlobalID };
            // The second card belongs to Eve as well but is not assigned to East. The same holds
            // for the West door below, which enters the assigned lobby.
            _database.Save(card, new AccessCredential { Name = "West card", AccessUserGlobalID = eve.GlobalID });
            var level = AccessLevel.ReadAndWriteObjectsAssignedToOrganization;
            _database.Save(OrganizationSchedule.CreateNew(east.ID, written.ID, level, 1), OrganizationSchedule.CreateNew(east.ID, read.ID, 0, 1),
                OrganizationAccessUserPerson.CreateNew(east.ID, eve.ID, level, 1), OrganizationAccessCredential.CreateNew(east.ID, card.ID, level, 1),
                OrganizationAccessZone.CreateNew(east.ID, lobby.ID, level, 1), OrganizationAccessPoint.CreateNew(east.ID, door.ID, level, 1));
            LogIn("Admin", "Admin");
            var operators = ServerProxy.GetService<IOperatorProxyService>();
            var wardens = ServerProxy.GetService<IRoleProxyService>().Insert(new Role { Name = "Wardens" });
            var erin = operators.GetById(AddOperator("erin", wardens));
            // the role may edit schedules: the organization's read-only schedule is refused by its own rule
            ServerProxy.GetService<IRoleProxyService>().Grant(wardens, (short)Dratara.Domain.Core.RacsSystemObjectCodes.Schedule, 4);
            // As in the calendar test, the permission manager comes after the grant and before the
            // scoped operator logs in.
            Licensed();
            var scoped = erin.Clone();
            scoped.Scope = 1;
            scoped.ScopeIdentity = east.ID;
            operators.Update(erin, scoped, true);

            LogIn("erin", "pw");
            var (view, list) = OpenAll<IScheduleMasterDetailsViewPresenter>();
            var grid = Grid(view);
            var schedules = Enumerable.Range(0, grid.RowCount).Select(h => ((Schedule)grid.GetRow(h)).Name).ToList();
            grid.FocusedRowHandle = schedules.IndexOf(read.Name);
            ScreensHost.Pump();
            ScreensHost.RunDialog(list.OnEditCommand, dialog =>
            {
                // The schedule dialog names its field differently from the calendar dialog.
                Find<TextEdit>(dialog, "txtScheduleName").Text = "Hours";
                Find<SimpleButton>(dialog, "btnOK").PerformClick();
                // Closing after OK ends the dialog whether or not the refused save closed it.
                dialog.Close();
            });
            view.FindForm().Close();

            // The read-only schedule is listed next to the writable one, and the West schedule is
            // not.
            Assert.Equal(new[] { written.Name, read.Name }, schedules.OrderByDescending(n => n == written.Name));
            Assert.Equal(new[] { StandardErrorMessages.EditingErrorText }, _loader.Errors);
            Assert.Equal(read.Name, ServerProxy.GetService<IScheduleProxyService>().GetById(read.ID).Name);
            // Each tab is read after the schedules window is closed, as the logged-in scoped
            // operator. Each tab holds only the names assigned to East.
            Assert.Equal(new[] { eve.Name }, TabNames<IAccessUserGroupMasterDetailsViewPresenter, Presentation.WindowsForms.Views.AccessUserGroupAccessUserPersonAssignedListView>(staff.Name));
            Assert.Equal(new[] { card.Name }, TabNames<IAccessUserPersonMasterDetailsViewPresenter, Presentation.WindowsForms.Common.Views.AccessUserPersonAccessCredentialAssignedListView>(eve.Name));
            Assert.Equal(new[] { door.Name }, TabNames<IAccessZoneMasterDetailsViewPresenter, Presentation.WindowsForms.Views.AccessZoneEntryAccessPointAssignedListView>(lobby.Name));
        }

        [Fact]
        public void The_view_of_operators_granted_in_the_roles_document_shows_the_administration_trees_operators_folder_to_the_operator()
        {
            LogIn("Admin", "Admin");
            int auditors = ServerProxy.GetService<IRoleProxyService>().Insert(new Role { Name = "Auditors" });
            AddOperator("ada", auditors);
            var (roles, _) = OpenAll<IRoleMasterDetailsViewPresenter>();
            var grid = Grid(roles);
            // Focuses the new role so the permissions tab below shows and assigns that role's
            // rights.
            grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).Single(h => ((Role)grid.GetRow(h)).ID == auditors);
            ScreensHost.Pump();
            // The permissions tab's grid is taken as the last grid control the form holds, after
            // the list's own grid.
            var tab = roles.FindForm().Controls.Find("gridControl", true).OfType<GridControl>().Last();
            var permissions = (GridView)tab.MainView;
            // the administration tree shows its operators folder to who may view operators (3, 2)
            permissions.SelectRow(Enumerable.Range(0, permissions.RowCount)
                .Single(h => permissions.GetRow(h) is CommandPermission p && p.SystemObjectCode == 3 && p.CommandCode == 2));
            // Assigns the selected permission with the toolbar next to the tab's grid, the way a
            // user would.
            tab.Parent.Controls.OfType<AssignedListControlToolbar>().Single().btnAssign.PerformClick();
            roles.FindForm().Close();

            LogIn("ada", "pw");
            var tree = new Presentation.WindowsForms.Views.Standard.Tree.AdministrationTree.VisoAdministrationTree();
            // Built through the administration tree presenter's creator callback on this app's
            // container rather than through the presenter manager.
            Dratara.Application.Presenters.TreeView.Common.AdministrationTreeViewPresenter.PresenterCreatorCallback(_app.ServiceContainer, null).View = tree;
            var form = new Form();
            form.Controls.Add(tree);
            form.Show();
            ScreensHost.Pump();
            var folders = ScreensHost.Find<DevExpress.XtraTreeList.TreeList>(tree).Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>()
                .Select(n => ((Dratara.Application.Views.TreeView.Core.TreeNodeData)n.Tag).ViewType).ToList();
            form.Close();

            // Exactly one folder: the granted view shows the operators folder and no other
            // top-level folder.
            Assert.Equal(new[] { typeof(Dratara.Application.Views.TreeView.Common.IRootOperatorsTreeNodeView) }, folders);
            Assert.Empty(_loader.Errors);
        }

        [Fact]
        public void An_operator_who_has_logged_in_is_deleted_in_the_operators_document_and_can_no_longer_log_in()
        {
            LogIn("Admin", "Admin");
            AddOperator("olaf", ServerProxy.GetService<IRoleProxyService>().Insert(new Role { Name = "Porters" }));
            // The operator logs in once, so the delete below hits an operator with a session
            // behind it.
            LogIn("olaf", "pw");
            LogIn("Admin", "Admin");
            Licensed();
            var (view, list) = OpenAll<IOperatorMasterDetailsViewPresenter>();
            var grid = Grid(view);
            grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).Single(h => ((Operator)grid.GetRow(h)).Login == "olaf");
            ScreensHost.Pump();

            // The loader's yes to the confirmation lets the delete go through.
            list.OnDeleteCommand();
            var shown = Enumerable.Range(0, grid.RowCount).Select(h => ((Operator)grid.GetRow(h)).Login).ToList();
            view.FindForm().Close();

            Assert.Empty(_loader.Errors);
            Assert.DoesNotContain("olaf", shown);
            // The server no longer finds the operator by its login and password.
            Assert.Null(ServerProxy.GetService<IAuthorizationService>().GetOperator("olaf", "pw"));
        }

        [Fact]
        public void The_activity_log_lists_the_operators_changes_under_its_name_and_the_sessions_their_login_and_log_off()
        {
            // Rows with an earlier time come from other tests on the shared database. Only the log
            // entries and sessions since this moment are read.
            var start = DateTime.Now;
            LogIn("Admin", "Admin");
            ServerProxy.GetService<IAuthorizationService>().Logout();
            // A refused login is driven by hand, because LogIn would fail on its assertion. The
            // dialog is closed after OK, since a refused login does not close it.
            ScreensHost.RunDialog(() => Presenters.CreatePresenterInstance<ILoginViewPresenter>().ShowDialog(null), dialog =>
            {
                Find<TextEdit>(dialog, "txtLogin").Text = "Admin";
                Find<TextEdit>(dialog, "txtPassword").Text = "wrong";
                Find<SimpleButton>(dialog, "btnOK").PerformClick();
                dialog.Close();
            });
            LogIn("Admin", "Admin");
            Licensed();
            var (calendars, list) = OpenAll<ICalendarMasterDetailsViewPresenter>();
            // Adds a calendar, then renames it with the edit command; after each dialog the row of
            // the current name is focused.
            foreach (var (command, name) in new (Action, string)[] { (list.OnAddCommand, "Holidays"), (list.OnEditCommand, "Feasts") })
            {
                ScreensHost.RunDialog(command, dialog =>
                {
                    Find<TextEdit>(dialog, "txtName").Text = name;
                    Find<SimpleButton>(dialog, "btnOK").PerformClick();
                });
                // Refocusing the renamed row makes the edit in the next pass and the delete after
                // the loop act on this calendar.
                Grid(calendars).FocusedRowHandle = Enumerable.Range(0, Grid(calendars).RowCount).Single(h => ((Calendar)Grid(calendars).GetRow(h)).Name == name);
                ScreensHost.Pump();
            }
            // Deletes the focused calendar.
            list.OnDeleteCommand();
            calendars.FindForm().Close();
            // Adding an operator writes entries under operators, which the object filter below
            // leaves out.
            AddOperator("zoe", ServerProxy.GetService<IRoleProxyService>().Insert(new Role { Name = "Cashiers" }));

            // the log's operator and kind of object filters (the operator added is logged under operators)
            var log = Presenters.CreatePresenterInstance<OperatorActivityLogMasterDetailsViewPresenter>(null);
            log.ShowView(ShowMode.Default, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.All });
            ScreensHost.Pump();
            var entries = Grid((Control)log.ListPresenter.View);
            // Keeps the entries of operator ID 1 and of the calendar object code.
            entries.Columns.ColumnByFieldName("OperatorID").FilterText = "1";
            entries.Columns.ColumnByFieldName("ObjectCode").FilterText = Dratara.Domain.Core.RacsSystemObjectCodes.Calendar.ToString("D");
            var shown = Enumerable.Range(0, entries.RowCount).Where(h => ((OperatorActivityLog)entries.GetRow(h)).Timestamp >= start).ToList();
            // The second entry is the edit, whose details show the rename.
            entries.FocusedRowHandle = shown[1];
            ScreensHost.Pump();
            var details = (Control)log.DetailsPresenter.View;
            // Pairs each entry with the text its operator column displays.
            var logged = shown.Select(h => ((OperatorActivityLog)entries.GetRow(h), entries.GetRowCellDisplayText(h, "OperatorID"))).ToList();
            var operatorShown = Find<TextEdit>(details, "txtOperator").Text;
            details.FindForm().Close();
            // the sessions: the refused login opened none, the first one ended at its log-off
            var sessionsDocument = Presenters.CreatePresenterInstance<OperatorSessionMasterDetailsViewPresenter>(null);
            sessionsDocument.ShowView(ShowMode.Default, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.All });
            ScreensHost.Pump();
            var sessions = Grid((Control)sessionsDocument.ListPresenter.View);
            // Only sessions opened since the test began. The refused login added none, so the
            // administrator's two logins give two rows.
            var last = Enumerable.Range(0, sessions.RowCount).Where(h => ((Session)sessions.GetRow(h)).LoginTime >= start).ToList();
            var loggedOff = last.Select(h => ((Session)sessions.GetRow(h)).LogOffTime != null).ToArray();
            // The grid holds more than one column bound to OperatorID. The display text of each is
            // read from the last session.
            var operatorAndLogin = sessions.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Where(c => c.FieldName == "OperatorID")
                .Select(c => sessions.GetRowCellDisplayText(last.Last(), c)).ToArray();
            ((Control)sessionsDocument.View).FindForm().Close();

            // One entry per command in the order run, with the calendar's name at the time of that
            // command.
            Assert.Equal(new[] { "3 Holidays", "4 Feasts", "5 Feasts" }, logged.Select(l => l.Item1.CommandCode + " " + l.Item1.ObjectDescription));
            Assert.All(logged, l => Assert.Equal("1 - Administrator", l.Item2));
            // The details form shows the operator's name, and the edit entry records the old and
            // new name.
            Assert.Equal(new[] { "Administrator", "Name: Holidays &rarr; Feasts<br/>" }, new[] { operatorShown, logged[1].Item1.Details });
            // The first session ended at its logout, and the one still logged in has no logoff
            // time.
            Assert.Equal(new[] { true, false }, loggedOff);
            Assert.Equal(new[] { "1 - Administrator", "1 - Admin" }, operatorAndLogin);
        }

        [Fact]
        public void A_password_change_is_logged_as_made_by_the_operator_logged_in_and_shows_neither_password_nor_salt()
        {
            LogIn("Admin", "Admin");
            // AddOperator returns the new operator's ID, used below to open the dialog and find
            // the log entry.
            var olga = AddOperator("olga", ServerProxy.GetService<IRoleProxyService>().Insert(new Role { Name = "Guards" }));
            // the operator the administrator added changes her own password
            LogIn("olga", "pw");

            ScreensHost.RunDialog(() => Presenters.CreatePresenterInstance<IOperatorPasswordChangeViewPresenter>(olga.ToString())
                .ShowDialog(r => { }, new EditViewParameters { Id = olga }), dialog =>
            {
                foreach (var (field, text) in new[] { ("txtOldPassword", "pw"), ("txtNewPassword", "new"), ("txtNewPasswordConfirmation", "new") })
                {
                    Find<TextEdit>(dialog, field).Text = text;
                }
                Find<SimpleButton>(dialog, "btnOK").PerformClick();
            });

            var stored = ServerProxy.GetService<IOperatorProxyService>().GetById(olga);
            // Takes the newest entry about this operator, by ID, among those logged for the
            // operator object code.
            var entry = ServerProxy.GetService<IOperatorActivityLogProxyService>().GetAll().Where(l => l.ObjectID == olga && l.ObjectCode == (int)Dratara.Domain.Security.Enumerations.CommonSystemObjectCodes.Operator).OrderBy(l => l.ID).Last();
            // The change is logged as made by the operator herself, not by the administrator who
            // added her.
            Assert.Equal(olga, entry.OperatorID);
            // The details hold only the fixed text, so neither the old or new password nor the
            // salt appears.
            Assert.Equal("Password changed<br/>", entry.Details);
            // The new password now works for logging in.
            Assert.NotNull(ServerProxy.GetService<IAuthorizationService>().GetOperator("olga", "new"));
        }
    }
}
