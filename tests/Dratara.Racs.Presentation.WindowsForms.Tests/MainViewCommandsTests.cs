/*
 * Shows the program's main window with its presenter and checks three things: what its commands
 * open, what their dialogs store, and which operators get which commands. The constructor wires
 * services as the program does, plus a command target manager and a loader that answers every
 * confirmation yes. xUnit builds a new instance, and so a new window, for each test over the
 * class's shared fixture. Tests raise a command through IMainViewEvents and inspect the MDI
 * document, drive a modal dialog from a timer through ReadModalDialog, or swap licence and
 * permission manager through AnsweredFor, which returns the runs a step answered true in. Stored
 * rows accumulate, so rows are checked by ID.
 */
using System.Linq;
using System.Windows.Forms;
using Castle.DynamicProxy;
using DevExpress.XtraEditors;
using Dratara.Application;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Commands.CommandTargetManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Security.Entities;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Application;
using Dratara.Racs.Application.Presenters.MainView;
using Dratara.Racs.Application.Presenters.StandardView.Tests;
using Dratara.Racs.Application.Views.MainView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Xunit;

namespace Dratara.Racs.Presentation.WindowsForms.Tests
{
    /// <summary>
    /// The main window (062's view, put on screen by 062's view loader) and its presenter: a command the window raises
    /// opens its screen through the presenter manager and the view loader, on a migrated database.
    /// </summary>
    public class MainViewCommandsTests : IClassFixture<AutomationScreensFixture>
    {
        /// <summary>
        /// Only hands the provider to the base loader. The main window is read back through
        /// MainView.
        /// </summary>
        private class MainWindowLoader : ViewLoader
        {
            public MainWindowLoader(Dratara.Application.Services.Core.IServiceProvider services)
            {
                Services = services;
            }

            /// <summary>
            /// Every confirmation asked through the loader is answered yes without a box being
            /// shown, so a command that asks before acting goes on without blocking the test.
            /// </summary>
            public override bool QueryConfirmation(string message, string caption) => true;
        }

        /// <summary>The operator logged in.</summary>
        private class LoggedIn : IInterceptor
        {
            /// <summary>
            /// Admin with ID 1, the same ID the wizard test and AnsweredFor fetch as the built-in
            /// Admin.
            /// </summary>
            public static readonly Operator Operator = new Operator { ID = 1, Login = "admin", IsInBuild = true };

            public void Intercept(IInvocation invocation)
            {
                // The CurrentOperator getter returns the operator, and Init returns true (boxed to
                // fit ReturnValue). Every other member returns null.
                invocation.ReturnValue = invocation.Method.Name == "get_CurrentOperator" ? Operator : invocation.Method.Name == "Init" ? (object)true : null;
            }
        }

        private readonly MainWindowLoader _loader;
        /// <summary>
        /// Kept so that tests can register replacement services after the window is shown:
        /// permission managers, a server proxy and an application controller.
        /// </summary>
        private readonly ServiceContainer _services;
        private readonly AutomationScreensFixture _fixture;

        public MainViewCommandsTests(AutomationScreensFixture fixture)
        {
            _fixture = fixture;
            // Services are added in the order the window needs them. The presenter manager, and
            // everything it uses, must be registered before ShowView creates the window.
            var services = _services = new ServiceContainer();
            services.AddService(fixture.ServerProxy);
            // The server side is logged in as the operator that IApp reports.
            fixture.ServerProxy.GetService<IAuthorizationService>().Login(LoggedIn.Operator);
            services.AddService<IApp>(new ProxyGenerator().CreateInterfaceProxyWithoutTarget<IApp>(new LoggedIn()));
            services.AddService<ICommandManager>(CommandManager.CreatorCallback(services));
            // Registered here in addition to the command manager, so command targets resolve as in
            // the program.
            services.AddService<ICommandTargetManager>(CommandTargetManager.CreatorCallback(services));
            services.AddService(ViewServicesCache.SystemImageService);
            ViewServicesCache.SystemColorService = ViewServicesCache.SystemColorService ?? new Racs.Application.Services.Colors.SystemColorService();
            services.AddService(ViewServicesCache.SystemColorService);
            // Assigned and registered in one expression, so _loader points at the loader the
            // presenter uses.
            services.AddService<IViewLoader>(_loader = new MainWindowLoader(services));
            services.AddService<IViewPresenterManager>(new RacsViewPresenterManager(services, null));
            new MainViewPresenter(services, null).ShowView();
            _loader.MainView.Show();
            AutomationScreensFixture.Pump();
        }

        /// <summary>
        /// The window as its presenter sees it, so tests raise commands exactly as the window's
        /// buttons would.
        /// </summary>
        private IMainViewEvents Window => _loader.MainView;

        /// <summary>A licence of the test's own, as one holding every module answers: it leaves each command to the operator's permissions.</summary>
        private class FullLicence : Dratara.Infrastructure.Licensing.Validation.ILicenseValidator
        {
            /// <summary>
            /// A full-licence state with nothing further attached.
            /// </summary>
            public Dratara.Infrastructure.Licensing.LicenseState GetLicenseState() =>
                new Dratara.Infrastructure.Licensing.LicenseState(Dratara.Infrastructure.Licensing.LicenseStates.FullLicense, null);

            public Dratara.Infrastructure.Licensing.LicenseType GetLicenseType() => Dratara.Infrastructure.Licensing.LicenseType.Extended;

            /// <summary>
            /// Every module is present, and below, every command is checked and allowed, so only
            /// the operator's permissions can refuse a command.
            /// </summary>
            public bool LicenseForModuleExist(string moduleName) => true;

            public System.Collections.Generic.List<Dratara.Infrastructure.Licensing.LicenseModule> GetAllAvailableModules() =>
                new System.Collections.Generic.List<Dratara.Infrastructure.Licensing.LicenseModule>();

            public bool LicenseShouldBeCheck(short systemObjectCode, short commandCode) => true;

            public bool LicenseAllowExecuteCommand(short systemObjectCode, short commandCode) => true;
        }

        /// <summary>
        /// The ribbon's wizards as two operators see them (the built-in Admin, and guard1 whose role has one View right) under
        /// the program's permission manager, each decided on its wizard's object: without a licence refused to both (they
        /// were enabled, and guard1 deleted a person through them); with one (the test's own) opened to Admin alone (they
        /// were refused to every operator, decided on the main window where no rule names them).
        /// </summary>
        [Fact]
        public void The_wizard_buttons_follow_each_operators_permissions_and_the_licence()
        {
            var operators = _fixture.ServerProxy.GetService<Dratara.Application.Services.Data.IOperatorProxyService>();
            var roles = _fixture.ServerProxy.GetService<Dratara.Application.Services.Data.IRoleProxyService>();
            var authorization = _fixture.ServerProxy.GetService<IAuthorizationService>();
            // A role holding one right on persons, with guard1 stored in it; both go through the
            // program's proxy services.
            var guards = roles.Insert(new Role { Name = "Wizard guards" });
            roles.Grant(guards, (short)Dratara.Domain.Core.RacsSystemObjectCodes.AccessUserPerson, 2);
            var guard = operators.Insert(new Operator { Login = "guard1", Name = "Guard" });
            operators.AssignToRoles(guard, new[] { guards });
            // The window's events handler is its presenter, which re-applies command states on
            // demand.
            var presenter = (MainViewPresenter)_loader.MainView.EventsHandler;
            // Every non-public field of the main view that holds a bar item with "Wizard" in its
            // name; the count is asserted to be 8 below.
            var wizards = _loader.MainView.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Select(f => f.GetValue(_loader.MainView)).OfType<DevExpress.XtraBars.BarItem>().Where(i => i.Name.Contains("Wizard")).ToList();
            var enabled = new System.Collections.Generic.List<string>();
            try
            {
                // First the fixture's own validator, which holds no licence, then the full one.
                foreach (var licence in new[] { _fixture.ServerProxy.GetService<Dratara.Infrastructure.Licensing.Validation.ILicenseValidator>(), new FullLicence() })
                {
                    // A fresh permission manager per licence, registered where the presenter reads
                    // it when it applies states.
                    _services.AddService<Dratara.Application.Commands.CommandPermissionManager.ICommandPermissionManager>(
                        new Racs.Application.Commands.VisoCommandPermissionManager(licence, authorization));
                    // each operator logged in, the window's command states applied as at its loading
                    foreach (var loggedIn in new[] { operators.GetById(1), operators.GetById(guard) })
                    {
                        // Log in, fill the permission cache for that operator, then apply states,
                        // in that order, so the states are applied once the cache holds this
                        // operator's permissions.
                        authorization.Login(loggedIn);
                        Dratara.Application.Services.Data.CommandPermissionCache.Init(loggedIn, operators, roles);
                        presenter.ApplyCommandStatesToCommandSource();
                        // Each entry reads as the licence type, the login and the item name, for
                        // example "FullLicence guard1" followed by a wizard's name.
                        enabled.AddRange(wizards.Where(i => i.Enabled).Select(i => licence.GetType().Name + " " + loggedIn.Login + " " + i.Name));
                    }
                }
            }
            finally
            {
                // Logs the test operator back in whatever failed, so the server is not left as
                // guard1 for the next test.
                authorization.Login(LoggedIn.Operator);
                _loader.MainView.Close();
            }

            // A renamed or added wizard field changes this count, so the check below never
            // silently covers fewer buttons.
            Assert.Equal(8, wizards.Count);
            // Exact sequence equality: one "FullLicence Admin" entry per wizard, in field order.
            // Any unlicensed or guard1 entry, or a wizard missing for Admin, fails.
            Assert.Equal(wizards.Select(i => "FullLicence Admin " + i.Name), enabled);
        }

        /// <summary>
        /// Who a step answers true for, under the program's permission manager: the built-in Admin unlicensed, then with a licence of
        /// the test's own a guard (stored as the program stores operators, its role holding View on persons alone) and Admin.
        /// </summary>
        private string[] AnsweredFor(string guardLogin, System.Func<bool> step)
        {
            var operators = _fixture.ServerProxy.GetService<Dratara.Application.Services.Data.IOperatorProxyService>();
            var roles = _fixture.ServerProxy.GetService<Dratara.Application.Services.Data.IRoleProxyService>();
            var authorization = _fixture.ServerProxy.GetService<IAuthorizationService>();
            // The role and the operator both take guardLogin as their name, so each caller passes
            // its own login and stores its own pair in the shared database.
            var guards = roles.Insert(new Role { Name = guardLogin });
            roles.Grant(guards, (short)Dratara.Domain.Core.RacsSystemObjectCodes.AccessUserPerson, 2);
            var guard = operators.Insert(new Operator { Login = guardLogin, Name = "Guard" });
            operators.AssignToRoles(guard, new[] { guards });
            var answered = new System.Collections.Generic.List<string>();
            try
            {
                // Three runs, in order: the built-in Admin under the fixture's validator, then the
                // guard and Admin under the full licence. A result of { "FullLicence Admin" }
                // means only the last run answered true.
                foreach (var (licence, loggedIn) in new[] { (_fixture.ServerProxy.GetService<Dratara.Infrastructure.Licensing.Validation.ILicenseValidator>(), operators.GetById(1)),
                    (new FullLicence(), operators.GetById(guard)), (new FullLicence(), operators.GetById(1)) })
                {
                    // Registered before logging in, so anything the step opens uses this run's
                    // manager.
                    _services.AddService<Dratara.Application.Commands.CommandPermissionManager.ICommandPermissionManager>(
                        new Racs.Application.Commands.VisoCommandPermissionManager(licence, authorization));
                    authorization.Login(loggedIn);
                    // The cache is filled for the operator just logged in before the step runs.
                    Dratara.Application.Services.Data.CommandPermissionCache.Init(loggedIn, operators, roles);
                    if (step())
                    {
                        // Each true answer is recorded as the licence type followed by the login.
                        answered.Add(licence.GetType().Name + " " + loggedIn.Login);
                    }
                }
            }
            finally
            {
                authorization.Login(LoggedIn.Operator);
                // The window is closed here, so callers need no finally of their own. A step that
                // opens documents must close them, as OnPersonsList does, so the next run finds
                // only its own.
                _loader.MainView.Close();
            }
            return answered.ToArray();
        }

        /// <summary>The persons list of the document the window opens, run by a step and closed.</summary>
        private T OnPersonsList<T>(System.Func<Common.Views.AccessUserPersonListView, T> step)
        {
            // Opens the persons list document from the window.
            Window.OnShowAllAccessUserPersonsViewCommand();
            AutomationScreensFixture.Pump();
            // Single fails unless exactly one MDI child holds a persons list, which is why each
            // call closes its form.
            var list = _loader.MainView.MdiChildren.Select(f => AutomationScreensFixture.Find<Common.Views.AccessUserPersonListView>(f)).Single(v => v != null);
            var answer = step(list);
            // Closing before the next run keeps that Single true.
            list.FindForm().Close();
            AutomationScreensFixture.Pump();
            return answer;
        }

        /// <summary>
        /// Reads a private bar item of the main view by field name. With a wrong name GetField
        /// returns null and the call throws.
        /// </summary>
        private DevExpress.XtraBars.BarItem Button(string name) => (DevExpress.XtraBars.BarItem)_loader.MainView.GetType()
            .GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(_loader.MainView);

        /// <summary>
        /// The persons list's toolbar Add (its view never applies Add's state, so the button stays enabled) opens the add dialog
        /// only while the permission manager enables the command: guard1 got the dialog, and so did every operator unlicensed.
        /// </summary>
        [Fact]
        public void A_lists_add_runs_only_while_the_permission_manager_enables_it_whatever_its_button_shows()
        {
            // Clicks Add and answers true when a modal dialog appeared. With no dialog,
            // ReadModalDialog returns default(bool), which is false.
            var opened = AnsweredFor("guard2", () => OnPersonsList(list => ReadModalDialog(
                AutomationScreensFixture.Find<Dratara.Presentation.WindowsForms.StandardView.Core.ListControlToolbar>(list).btnAdd.PerformClick, dialog => true)));

            // Only Admin under the full licence got the dialog; guard2 and the unlicensed Admin
            // did not.
            Assert.Equal(new[] { "FullLicence Admin" }, opened);
        }

        /// <summary>The persons list shows its toolbar's Edit and Delete while they are enabled (it hid them exactly then).</summary>
        [Fact]
        public void The_persons_list_shows_edit_and_delete_while_they_are_enabled()
        {
            // A stored person gives the list a row, so Edit and Delete have something to act on.
            _fixture.Store(new AccessUserPerson { Name = "Shown Person" });
            var shown = AnsweredFor("guard6", () => OnPersonsList(list =>
            {
                var toolbar = AutomationScreensFixture.Find<Dratara.Presentation.WindowsForms.StandardView.Core.ListControlToolbar>(list);
                // Both must be enabled and always visible for the step to answer true.
                return new[] { toolbar.btnEdit, toolbar.btnDelete }.All(b => b.Enabled && b.Visibility == DevExpress.XtraBars.BarItemVisibility.Always);
            }));

            Assert.Equal(new[] { "FullLicence Admin" }, shown);
        }

        /// <summary>The persons list's right-click Reports › Users Report follows the report command's state, as its toolbar button does (it stayed enabled).</summary>
        [Fact]
        public void The_persons_lists_popup_users_report_follows_the_report_commands_state()
        {
            // The popup's Users Report item is a private field of the list view; its Enabled state
            // is the answer.
            var enabled = AnsweredFor("guard3", () => OnPersonsList(list => ((DevExpress.XtraBars.BarItem)typeof(Common.Views.AccessUserPersonListView)
                .GetField("_popupMenuShowUserDetailedReport", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(list)).Enabled));

            Assert.Equal(new[] { "FullLicence Admin" }, enabled);
        }

        /// <summary>
        /// The operators' activities logs and sessions and the automation points and alarm zones monitors are decided on their
        /// documents' own objects (they were enabled for every operator, and showed every operator's activities).
        /// </summary>
        [Fact]
        public void The_operators_logs_and_sessions_and_the_points_and_zones_monitors_follow_the_permissions_on_their_objects()
        {
            var presenter = (MainViewPresenter)_loader.MainView.EventsHandler;
            var enabled = AnsweredFor("guard4", () =>
            {
                // Re-applied in each run, so the buttons reflect the operator and licence just
                // set.
                presenter.ApplyCommandStatesToCommandSource();
                // All four must be enabled for a true answer.
                return new[] { "btnOperatorActivityLog", "btnOperatorSession", "btnAutomationPointsMonitor", "btnAlarmZonesMonitor" }.All(b => Button(b).Enabled);
            });

            Assert.Equal(new[] { "FullLicence Admin" }, enabled);
        }

        /// <summary>The hotel rooms monitor's button shows and opens for an operator its state allows (it showed only while customizing).</summary>
        [Fact]
        public void The_hotel_rooms_monitor_button_shows_for_an_operator_allowed_on_its_object()
        {
            var presenter = (MainViewPresenter)_loader.MainView.EventsHandler;
            // Read once; the same bar item is checked in every run.
            var button = Button("btnHotelRoomsMonitor");
            var shown = AnsweredFor("guard5", () =>
            {
                presenter.ApplyCommandStatesToCommandSource();
                // Shown means both enabled and always visible.
                return button.Enabled && button.Visibility == DevExpress.XtraBars.BarItemVisibility.Always;
            });

            Assert.Equal(new[] { "FullLicence Admin" }, shown);
        }

        /// <summary>
        /// Unlicensed, under the program's permission manager, the persons list's online management wizards, permanent delete,
        /// group assignment, card print and quick add, and the visitors list's wizards and permanent delete, are refused as
        /// their add, edit and delete are (they stayed enabled, and guard1 deleted a person or moved it to a group through them).
        /// </summary>
        [Fact]
        public void The_persons_and_visitors_lists_commands_that_change_data_follow_the_licence()
        {
            // A person and a visitor are stored, so each list has a row.
            _fixture.Store(new AccessUserPerson { Name = "Listed Person" });
            _fixture.Store(new AccessUserVisitor { Name = "Listed Visitor" });
            // Only the fixture's validator, which holds no licence, with the test operator logged
            // in; the permission manager is not swapped again.
            _services.AddService<Dratara.Application.Commands.CommandPermissionManager.ICommandPermissionManager>(new Racs.Application.Commands.VisoCommandPermissionManager(
                _fixture.ServerProxy.GetService<Dratara.Infrastructure.Licensing.Validation.ILicenseValidator>(), _fixture.ServerProxy.GetService<IAuthorizationService>()));
            // Pumps so the document just opened is built, then finds its list. It returns every
            // non-public bar-item field whose name contains any of the fragments; one fragment may
            // match several fields.
            System.Collections.Generic.List<DevExpress.XtraBars.BarItem> Items<TList>(params string[] names) where TList : Control
            {
                AutomationScreensFixture.Pump();
                var list = _loader.MainView.MdiChildren.Select(f => AutomationScreensFixture.Find<TList>(f)).Single(v => v != null);
                return typeof(TList).GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Where(f => names.Any(f.Name.Contains)).Select(f => (DevExpress.XtraBars.BarItem)f.GetValue(list)).ToList();
            }
            try
            {
                Window.OnShowAllAccessUserPersonsViewCommand();
                var items = Items<Racs.Presentation.WindowsForms.Common.Views.AccessUserPersonListView>("PersonWizard", "DeletePermanently", "AssignToGroup", "CardPrint", "QuickAdd");
                Window.OnShowAllAccessUserVisitorsViewCommand();
                items.AddRange(Items<Racs.Presentation.WindowsForms.Common.Views.AccessUserVisitorListView>("VisitorWizard", "DeletePermanently"));

                // Twenty items from the two lists together. A renamed field changes the count and
                // fails the test, instead of leaving an item unchecked.
                Assert.Equal(20, items.Count);
                // Without a licence, none of them may be enabled.
                Assert.DoesNotContain(items, i => i.Enabled);
            }
            finally
            {
                _loader.MainView.Close();
            }
        }

        [Fact]
        public void An_edit_dialog_gets_the_edit_commands_state_which_keeps_the_objects_id_read_only()
        {
            try
            {
                // A communication server is stored first, because the controller server needs its
                // ID.
                var server = _fixture.Store(new Dratara.Domain.Common.Entities.VirtualControllerServer { Name = "Controllers", Address = "127.0.0.1",
                    CommunicationServerID = _fixture.Store(new Dratara.Domain.Communication.Entities.CommunicationServer { Name = "Server" }).ID });
                // The presenter is created through the manager, with the server's ID as text.
                var edit = _services.GetService<IViewPresenterManager>().CreatePresenterInstance<Racs.Application.Presenters.StandardView.IVirtualControllerServerEditViewPresenter>(server.ID.ToString());
                var readOnly = false;

                // The view callback records whether the ID box is read-only while the dialog is
                // up.
                AutomationScreensFixture.RunDialog(edit, new Dratara.Application.Presenters.StandardView.Core.EditViewParameters { Id = server.ID },
                    view => readOnly = AutomationScreensFixture.Find<TextEdit>(view, "txtID").Properties.ReadOnly);

                Assert.True(readOnly);
            }
            finally
            {
                _loader.MainView.Close();
            }
        }

        [Fact]
        public void A_details_panes_edit_button_runs_the_lists_edit_on_the_row_shown()
        {
            try
            {
                // A setting, so the SMTP document has a row to show.
                var setting = _fixture.Store(new SmtpSetting { Name = "Relay", ServerAddress = "127.0.0.1", Port = 25 });
                Window.OnShowSmtpSettingViewCommand();
                AutomationScreensFixture.Pump();
                // The details view inside the document just opened.
                var details = _loader.MainView.MdiChildren.Select(f => AutomationScreensFixture.Find<Views.SmtpSettingDetailsView>(f)).Single(v => v != null);
                string edited = null;
                // Ticks every 50 ms while the edit click below waits on the dialog. The first tick
                // that finds a visible SMTP edit view reads its ID box and closes it without
                // saving.
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    var dialog = System.Windows.Forms.Application.OpenForms.Cast<Form>().Select(f => AutomationScreensFixture.Find<Views.SmtpSettingEditView>(f)).FirstOrDefault(v => v != null && v.Visible);
                    if (dialog != null)
                    {
                        timer.Stop();
                        // The ID box holds the ID of the row the edit opened on.
                        edited = AutomationScreensFixture.Find<TextEdit>(dialog, "txtID").Text;
                        dialog.FindForm().Close();
                    }
                };
                timer.Start();

                // The details pane's own toolbar, not the list's.
                AutomationScreensFixture.Find<Dratara.Presentation.WindowsForms.StandardView.Core.DetailControlToolbar>(details).btnEdit.PerformClick();
                timer.Dispose();

                // The dialog opened on the stored setting, the row the pane shows.
                Assert.Equal(setting.ID.ToString(), edited);
            }
            finally
            {
                _loader.MainView.Close();
            }
        }

        [Fact]
        public void The_smtp_settings_command_opens_the_smtp_settings_document()
        {
            try
            {
                Window.OnShowSmtpSettingViewCommand();
                AutomationScreensFixture.Pump();

                // Only the MDI children's direct controls are searched.
                Assert.Contains(_loader.MainView.MdiChildren, f => f.Controls.OfType<Views.SmtpSettingMasterDetailsView>().Any());
            }
            finally
            {
                _loader.MainView.Close();
            }
        }

        [Fact]
        public void The_remote_authorization_command_opens_the_requests_waiting_for_an_answer()
        {
            try
            {
                // The access point is stored together with a new controller and network.
                var point = _fixture.Store(new AccessPoint { Name = "Gate", AccessController = new AccessController { Name = "C1", Network = new Dratara.Domain.Common.Entities.Network { Name = "LAN" } } });
                // Left at the default status, so it is waiting; the next request is stored as
                // already permitted.
                var waiting = _fixture.Store(new RemoteAuthorizationRequest { LocationID = point.ID, Timestamp = System.DateTime.Now });
                var answered = _fixture.Store(new RemoteAuthorizationRequest { LocationID = point.ID, Timestamp = System.DateTime.Now,
                    Status = RemoteAuthorizationRequestStatus.AuthorizationPermitted });

                Window.OnShowRemoteAuthorizationViewCommand();
                AutomationScreensFixture.Pump();

                var list = _loader.MainView.MdiChildren.Select(f => AutomationScreensFixture.Find<Common.Views.RemoteAuthorizationListView>(f)).Single(v => v != null);
                // The list's data source, reduced to request IDs.
                var shown = ((System.Collections.Generic.IEnumerable<RemoteAuthorizationRequest>)list.DataSource).Select(r => r.ID).ToList();
                Assert.Contains(waiting.ID, shown);
                // A request that has been answered is not listed.
                Assert.DoesNotContain(answered.ID, shown);
            }
            finally
            {
                _loader.MainView.Close();
            }
        }

        [Fact]
        public void A_click_on_a_requests_camera_picture_previews_the_channel_linked_to_its_access_point()
        {
            try
            {
                // A camera, its channel "1" named "Lane", and a video link from that channel to
                // the access point by object type and ID.
                var camera = _fixture.Store(new Dratara.Infrastructure.Cctv.Persistance.CctvDevice { Name = "Lane camera", Provider = "Driver not installed", Address = "127.0.0.1", Port = 1 });
                _fixture.Store(new Dratara.Infrastructure.Cctv.Persistance.CctvDeviceChannel { CctvDeviceID = camera.ID, ChannelID = "1", Name = "Lane" });
                var point = _fixture.Store(new AccessPoint { Name = "Lane", AccessController = new AccessController { Name = "C2", Network = new Dratara.Domain.Common.Entities.Network { Name = "LAN 2" } } });
                _fixture.Store(new Dratara.Infrastructure.Cctv.Persistance.VideoLink { Name = "Lane video", DeviceID = camera.ID, DeviceChannel = "1",
                    ObjectType = (short)Dratara.Domain.Core.RacsSystemObjectCodes.AccessPoint, ObjectID = point.ID });
                // A waiting request at that point; its row is the one clicked below.
                var request = _fixture.Store(new RemoteAuthorizationRequest { LocationID = point.ID, Timestamp = System.DateTime.Now });
                Window.OnShowRemoteAuthorizationViewCommand();
                AutomationScreensFixture.Pump();

                var list = _loader.MainView.MdiChildren.Select(f => AutomationScreensFixture.Find<Common.Views.RemoteAuthorizationListView>(f)).Single(v => v != null);
                var grid = AutomationScreensFixture.Find<DevExpress.XtraGrid.GridControl>(list);
                var gridView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
                // The grid's rows live in the DataGridView it holds as its child.
                var table = grid.Controls.OfType<DataGridView>().Single();
                // The column is found through the GridColumn in each column's Tag, by the field
                // name VideoPreviewExistColumn.
                var column = table.Columns.Cast<DataGridViewColumn>().Single(c => ((DevExpress.XtraGrid.Columns.GridColumn)c.Tag).FieldName == "VideoPreviewExistColumn").Index;
                // For each row, takes the centre of its cell in that column and keeps the first
                // whose hit-tested row is this request, so other stored requests are skipped.
                // First throws if none matches.
                var cell = Enumerable.Range(0, table.RowCount).Select(r => table.GetCellDisplayRectangle(column, r, false))
                    .Select(b => new System.Drawing.Point(b.X + b.Width / 2, b.Y + b.Height / 2))
                    .First(p => (gridView.GetRow(gridView.CalcHitInfo(p).RowHandle) as RemoteAuthorizationRequest)?.ID == request.ID);
                // the operator clicks the request's camera picture
                var shown = ReadModalDialog(() => typeof(Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(table, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X, cell.Y, 0) }), dialog => AutomationScreensFixture.Find<Views.CctvDeviceChannelPreviewView>(dialog));

                // The preview opened on the channel named "Lane", the one linked to the request's
                // access point.
                Assert.Equal("Lane", shown.SelectedChannel.Channel.ChannelDescription);
            }
            finally
            {
                _loader.MainView.Close();
            }
        }

        [Fact]
        public void The_voip_accounts_command_opens_the_document_of_the_stored_accounts()
        {
            try
            {
                // An account to look for, by ID, in the document the command opens.
                var account = _fixture.Store(new VoipAccountSetting { Name = "Reception line", SipProxy = "127.0.0.1" });

                Window.OnShowVoipAccountSettingViewCommand();
                AutomationScreensFixture.Pump();

                var list = _loader.MainView.MdiChildren.Select(f => AutomationScreensFixture.Find<Views.VoipAccountSettingListView>(f)).Single(v => v != null);
                Assert.Contains(((System.Collections.Generic.IEnumerable<VoipAccountSetting>)list.DataSource), a => a.ID == account.ID);
            }
            finally
            {
                _loader.MainView.Close();
            }
        }

        [Fact]
        public void The_directory_service_attributes_command_opens_the_document_of_the_stored_attributes()
        {
            try
            {
                // Maps a directory attribute to the program's Name attribute.
                var attribute = _fixture.Store(new DirectoryServiceAttribute { Name = "Login", AttributeName = "sAMAccountName",
                    RacsAttributeCode = (byte)RacsAttributeName.Name });

                Window.OnShowAllDirectoryServiceAttributeViewCommand();
                AutomationScreensFixture.Pump();

                var list = _loader.MainView.MdiChildren.Select(f => AutomationScreensFixture.Find<Views.DirectoryServiceAttributeListView>(f)).Single(v => v != null);
                Assert.Contains(((System.Collections.Generic.IEnumerable<DirectoryServiceAttribute>)list.DataSource), a => a.ID == attribute.ID);
            }
            finally
            {
                _loader.MainView.Close();
            }
        }

        [Fact]
        public void The_operator_sessions_command_opens_the_sessions_of_the_operators()
        {
            try
            {
                // A closed session for the test operator; closed sessions are still listed.
                var session = _fixture.Store(new Session { OperatorID = LoggedIn.Operator.ID, Hostname = "desk-1", LoginTime = System.DateTime.Now, IsClosed = true,
                    LastActivity = System.DateTime.Now });

                Window.OnShowOperatorSessionCommand();
                AutomationScreensFixture.Pump();

                var list = _loader.MainView.MdiChildren.Select(f => AutomationScreensFixture.Find<Views.OperatorSessionListView>(f)).Single(v => v != null);
                Assert.Contains(((System.Collections.Generic.IEnumerable<Session>)list.DataSource), s => s.ID == session.ID);
            }
            finally
            {
                _loader.MainView.Close();
            }
        }

        [Fact]
        public void The_synchronization_history_command_opens_the_synchronized_transactions()
        {
            try
            {
                // A transaction with an empty script is enough to be listed.
                var transaction = _fixture.Store(new Dratara.Domain.Core.Entities.SynchronizedTransaction { Address = "127.0.0.1", SendingDate = System.DateTime.Now, SynchronizationScript = "" });

                Window.OnShowSynchronizationHistoryCommand();
                AutomationScreensFixture.Pump();

                var list = _loader.MainView.MdiChildren.Select(f => AutomationScreensFixture.Find<Views.SynchronizedTransactionListView>(f)).Single(v => v != null);
                Assert.Contains(((System.Collections.Generic.IEnumerable<Dratara.Domain.Core.Entities.SynchronizedTransaction>)list.DataSource), t => t.ID == transaction.ID);
            }
            finally
            {
                _loader.MainView.Close();
            }
        }

        [Fact]
        public void The_kone_access_rights_command_opens_the_rights_of_the_kone_controllers()
        {
            try
            {
                // A right to find in the list by ID.
                var rights = _fixture.Store(new KoneAccessRights { Name = "Lobby floors", KoneID = "K-01", KoneName = "LOBBY", KoneType = 1 });

                Window.OnShowKoneAccessRightsCommand();
                AutomationScreensFixture.Pump();

                var list = _loader.MainView.MdiChildren.Select(f => AutomationScreensFixture.Find<Views.KoneAccessRightsListView>(f)).Single(v => v != null);
                Assert.Contains(((System.Collections.Generic.IEnumerable<KoneAccessRights>)list.DataSource), r => r.ID == rights.ID);
            }
            finally
            {
                _loader.MainView.Close();
            }
        }

        [Fact]
        public void The_security_scenarios_command_opens_the_stored_definitions()
        {
            try
            {
                // An enabled definition to find in the list by ID.
                var definition = _fixture.Store(new SecurityScenarioDefinition { Name = "Fire evacuation", Enabled = true });

                Window.OnShowSecurityScenarioDefinitionCommand();
                AutomationScreensFixture.Pump();

                var list = _loader.MainView.MdiChildren.Select(f => AutomationScreensFixture.Find<Views.SecurityScenarioDefinitionListView>(f)).Single(v => v != null);
                Assert.Contains(((System.Collections.Generic.IEnumerable<SecurityScenarioDefinition>)list.DataSource), d => d.ID == definition.ID);
            }
            finally
            {
                _loader.MainView.Close();
            }
        }

        [Fact]
        public void The_kone_call_types_command_opens_the_call_types_of_all_the_kone_controllers_and_not_the_group_controllers()
        {
            try
            {
                // Two controllers, one plain and one group type, each given one call type below.
                var controller = _fixture.Store(new VirtualController { Name = "KONE", Type = VirtualControllerTypes.KONE_VIRTUAL_CONTROLLER, VirtualControllerServer = new Dratara.Domain.Common.Entities.VirtualControllerServer { Name = "Server" } });
                var group = _fixture.Store(new VirtualController { Name = "Group", Type = VirtualControllerTypes.KONE_GROUP_CONTROLLER_VIRTUAL_CONTROLLER, VirtualControllerServer = new Dratara.Domain.Common.Entities.VirtualControllerServer { Name = "Server" } });
                var callType = _fixture.Store(new KoneCallType { Name = "Freight", KoneID = 7, KoneName = "FREIGHT", VirtualControllerID = controller.ID });
                var ofGroup = _fixture.Store(new KoneCallType { Name = "VIP", KoneID = 3, KoneName = "VIP", VirtualControllerID = group.ID });

                Window.OnShowKoneCallTypesCommand();
                AutomationScreensFixture.Pump();

                var list = _loader.MainView.MdiChildren.Select(f => AutomationScreensFixture.Find<Views.KoneCallTypeListView>(f)).Single(v => v != null);
                Assert.Contains(((System.Collections.Generic.IEnumerable<KoneCallType>)list.DataSource), t => t.ID == callType.ID);
                // The group controller's call type is not shown.
                Assert.DoesNotContain(((System.Collections.Generic.IEnumerable<KoneCallType>)list.DataSource), t => t.ID == ofGroup.ID);
            }
            finally
            {
                _loader.MainView.Close();
            }
        }

        [Fact]
        public void The_access_floors_command_opens_the_floors_of_the_lift_controllers_only()
        {
            try
            {
                // A floor under a Kone-type access controller, and a door under an ACS one.
                var floor = _fixture.Store(new AccessDoor { Name = "Floor 3", AccessController = new AccessController { Name = "Lifts", Type = AccessControllerType.Kone,
                    Network = new Dratara.Domain.Common.Entities.Network { Name = "LAN 1" } } });
                var door = _fixture.Store(new AccessDoor { Name = "Gate", AccessController = new AccessController { Name = "Doors", Type = AccessControllerType.ACS,
                    Network = new Dratara.Domain.Common.Entities.Network { Name = "LAN 2" } } });

                Window.OnShowAllAccessFloorsViewCommand();
                AutomationScreensFixture.Pump();

                var list = _loader.MainView.MdiChildren.Select(f => AutomationScreensFixture.Find<Views.KoneAccessDoorListView>(f)).Single(v => v != null);
                var shown = ((System.Collections.Generic.IEnumerable<AccessDoor>)list.DataSource).Select(d => d.ID).ToList();
                Assert.Contains(floor.ID, shown);
                // Doors of other controller types are left out.
                Assert.DoesNotContain(door.ID, shown);
            }
            finally
            {
                _loader.MainView.Close();
            }
        }

        [Fact]
        public void The_printer_settings_command_opens_the_stored_settings()
        {
            try
            {
                // Default settings, found by the ID the store gives them.
                var settings = _fixture.Store(new Dratara.Domain.Core.Entities.PrinterSettings());

                Window.OnShowPrinterSettingViewCommand();
                AutomationScreensFixture.Pump();

                var list = _loader.MainView.MdiChildren.Select(f => AutomationScreensFixture.Find<Views.PrinterSettingsListView>(f)).Single(v => v != null);
                Assert.Contains(((System.Collections.Generic.IEnumerable<Dratara.Domain.Core.Entities.PrinterSettings>)list.DataSource), p => p.ID == settings.ID);
            }
            finally
            {
                _loader.MainView.Close();
            }
        }

        [Fact]
        public void The_card_box_command_opens_the_factors_that_lie_in_no_credential()
        {
            try
            {
                // A factor stored on its own, in no credential.
                var loose = _fixture.Store(new CredentialAuthenticationFactor { Name = "Loose card", Value = "4711" });

                Window.OnShowCardBoxViewCommand();
                AutomationScreensFixture.Pump();

                var list = _loader.MainView.MdiChildren.Select(f => AutomationScreensFixture.Find<Common.Views.CredentialAuthenticationFactorListView>(f)).Single(v => v != null);
                Assert.Contains(((System.Collections.Generic.IEnumerable<CredentialAuthenticationFactor>)list.DataSource), f => f.ID == loose.ID);
            }
            finally
            {
                _loader.MainView.Close();
            }
        }

        [Fact]
        public void The_kone_group_controller_call_types_command_opens_the_call_types_of_the_group_controllers_only_and_offers_no_add()
        {
            try
            {
                // A group controller and a plain one, each with one call type.
                var group = _fixture.Store(new VirtualController { Name = "Group", Type = VirtualControllerTypes.KONE_GROUP_CONTROLLER_VIRTUAL_CONTROLLER, VirtualControllerServer = new Dratara.Domain.Common.Entities.VirtualControllerServer { Name = "Server" } });
                var kone = _fixture.Store(new VirtualController { Name = "KONE", Type = VirtualControllerTypes.KONE_VIRTUAL_CONTROLLER, VirtualControllerServer = new Dratara.Domain.Common.Entities.VirtualControllerServer { Name = "Server" } });
                var ofGroup = _fixture.Store(new KoneCallType { Name = "VIP", KoneID = 3, KoneName = "VIP", VirtualControllerID = group.ID });
                var ofKone = _fixture.Store(new KoneCallType { Name = "Freight", KoneID = 7, KoneName = "FREIGHT", VirtualControllerID = kone.ID });

                Window.OnShowKoneGroupControllerCallTypesViewCommand();
                AutomationScreensFixture.Pump();

                var list = _loader.MainView.MdiChildren.Select(f => AutomationScreensFixture.Find<Views.KoneGroupControllerCallTypeListView>(f)).Single(v => v != null);
                var shown = ((System.Collections.Generic.IEnumerable<KoneCallType>)list.DataSource).Select(t => t.ID).ToList();
                Assert.Contains(ofGroup.ID, shown);
                // The plain controller's call type is left out.
                Assert.DoesNotContain(ofKone.ID, shown);
                // its presenter has no add dialog (the view keeps the add state to itself): the list offers no add
                Assert.Equal(DevExpress.XtraBars.BarItemVisibility.Never, AutomationScreensFixture.Find<Dratara.Presentation.WindowsForms.StandardView.Core.ListControlToolbar>(list).btnAdd.Visibility);
            }
            finally
            {
                _loader.MainView.Close();
            }
        }

        [Fact]
        public void The_otis_floors_command_opens_the_floors_of_the_otis_controllers_only()
        {
            try
            {
                // An OTIS_VIRTUAL_CONTROLLER and a group controller, each with one floor.
                var otis = _fixture.Store(new VirtualController { Name = "Otis", Type = VirtualControllerTypes.OTIS_VIRTUAL_CONTROLLER, VirtualControllerServer = new Dratara.Domain.Common.Entities.VirtualControllerServer { Name = "Server" } });
                var group = _fixture.Store(new VirtualController { Name = "Group", Type = VirtualControllerTypes.KONE_GROUP_CONTROLLER_VIRTUAL_CONTROLLER, VirtualControllerServer = new Dratara.Domain.Common.Entities.VirtualControllerServer { Name = "Server" } });
                var otisFloor = _fixture.Store(new Floor { FloorNumber = 2, VirtualControllerID = otis.ID });
                var groupFloor = _fixture.Store(new Floor { FloorNumber = 5, VirtualControllerID = group.ID });

                Window.OnShowAllOtisFloorsViewCommand();
                AutomationScreensFixture.Pump();

                var list = _loader.MainView.MdiChildren.Select(f => AutomationScreensFixture.Find<Views.FloorListView>(f)).Single(v => v != null);
                var shown = ((System.Collections.Generic.IEnumerable<Floor>)list.DataSource).Select(f => f.ID).ToList();
                Assert.Contains(otisFloor.ID, shown);
                // The group controller's floor is left out.
                Assert.DoesNotContain(groupFloor.ID, shown);
            }
            finally
            {
                _loader.MainView.Close();
            }
        }

        [Fact]
        public void The_custom_map_element_types_command_opens_the_stored_types()
        {
            try
            {
                // A type with one state appearance, so the list must load the type's appearances
                // with it.
                var type = _fixture.Store(new Dratara.Infrastructure.GraphicsMap.Persistance.ObjectMapElementCustomType { DisplayName = "Turnstile",
                    ObjectType = (short)Dratara.Domain.Core.RacsSystemObjectCodes.AccessDoor,
                    StateAppearances = new System.Collections.Generic.List<Dratara.Infrastructure.GraphicsMap.Persistance.ObjectMapElementCustomTypeStateAppearance>
                        { new Dratara.Infrastructure.GraphicsMap.Persistance.ObjectMapElementCustomTypeStateAppearance { StateValue = 1, TextColor = -65536 } } });

                Window.OnShowObjectMapElementCustomTypeViewCommand();
                AutomationScreensFixture.Pump();

                var list = _loader.MainView.MdiChildren.Select(f => AutomationScreensFixture.Find<Views.ObjectMapElementCustomTypeListView>(f)).Single(v => v != null);
                var shown = ((System.Collections.Generic.IEnumerable<Dratara.Infrastructure.GraphicsMap.Persistance.ObjectMapElementCustomType>)list.DataSource).Single(t => t.ID == type.ID);
                // The loaded type carries its single appearance, with state value 1.
                Assert.Equal(new[] { 1 }, shown.StateAppearances.Select(a => a.StateValue));
            }
            finally
            {
                _loader.MainView.Close();
            }
        }

        [Fact]
        public void The_port_factor_type_mappings_command_opens_the_mappings_of_the_port_controllers_only()
        {
            try
            {
                // A factor type that both mappings point to.
                var factorType = _fixture.Store(new CredentialAuthenticationFactorType { Name = "Card" });
                var port = _fixture.Store(new VirtualController { Name = "Port", Type = VirtualControllerTypes.PORT_VIRTUAL_CONTROLLER,
                    VirtualControllerServer = new Dratara.Domain.Common.Entities.VirtualControllerServer { Name = "Server" } });
                var kone = _fixture.Store(new VirtualController { Name = "KONE", Type = VirtualControllerTypes.KONE_VIRTUAL_CONTROLLER,
                    VirtualControllerServer = new Dratara.Domain.Common.Entities.VirtualControllerServer { Name = "Server" } });
                // One mapping on the port controller and one on the plain controller.
                var ofPort = _fixture.Store(new ElevatorSystemFactorTypeMapping { VirtualControllerID = port.ID, CredentialAuthenticationFactorTypeID = factorType.ID, FactorValueLength = 8 });
                var ofKone = _fixture.Store(new ElevatorSystemFactorTypeMapping { VirtualControllerID = kone.ID, CredentialAuthenticationFactorTypeID = factorType.ID, FactorValueLength = 6 });

                Window.OnShowPortSystemFactorTypeMappingCommand();
                AutomationScreensFixture.Pump();

                var list = _loader.MainView.MdiChildren.Select(f => AutomationScreensFixture.Find<Views.ElevatorSystemFactorTypeMappingListView>(f)).Single(v => v != null);
                var shown = ((System.Collections.Generic.IEnumerable<ElevatorSystemFactorTypeMapping>)list.DataSource).Select(m => m.ID).ToList();
                Assert.Contains(ofPort.ID, shown);
                // The plain controller's mapping is left out.
                Assert.DoesNotContain(ofKone.ID, shown);
            }
            finally
            {
                _loader.MainView.Close();
            }
        }

        /// <summary>Runs the command; what the read takes from the modal dialog the command shows, which is then closed.</summary>
        private static T ReadModalDialog<T>(System.Action command, System.Func<Form, T> read)
        {
            // Stays default(T) when no modal dialog appears: false for bool, null for a reference.
            var shown = default(T);
            // Ticks every 50 ms on the modal dialog's message loop while the command waits on it.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The newest visible modal form.
                var dialog = System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (dialog != null)
                {
                    // Stopped before reading, so the reader's work cannot meet a second tick.
                    timer.Stop();
                    shown = read(dialog);
                    // Closed after reading, so the command can return.
                    dialog.Close();
                }
            };
            timer.Start();
            // Returns once the dialog is closed, or at once when the command shows none.
            command();
            timer.Dispose();
            return shown;
        }

        [Fact]
        public void The_database_description_entered_is_stored_in_the_database_and_shown_with_its_name()
        {
            try
            {
                // Types a description into the dialog and confirms it with OK.
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    var dialog = System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                    if (dialog != null)
                    {
                        timer.Stop();
                        AutomationScreensFixture.Find<MemoEdit>(dialog, "txtDescription").Text = "Head office";
                        AutomationScreensFixture.Find<SimpleButton>(dialog, "btnOK").PerformClick();
                    }
                };
                timer.Start();
                Window.OnEditDatabaseDescriptionCommand();
                timer.Dispose();

                // Read back through the server's context service, not from the dialog.
                var context = _fixture.ServerProxy.GetService<Dratara.Application.Services.Data.IContextService>();
                Assert.Equal("Head office", context.GetCurrentDatabaseDescription());
                var databaseName = (DevExpress.XtraBars.BarStaticItem)typeof(Views.MainView).GetField("barDatabaseName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(_loader.MainView);
                // The status bar's database name shows the description as its tooltip.
                Assert.Equal("Head office", databaseName.SuperTip.ToString());
            }
            finally
            {
                _loader.MainView.Close();
            }
        }

        [Fact]
        public void The_persons_lists_show_deleted_lists_the_persons_marked_deleted_and_deletes_them_for_good()
        {
            var kept = _fixture.Store(new AccessUserPerson { Name = "Kept" });
            // Marked deleted through its modification info, so only the deleted persons dialog
            // lists it.
            var gone = _fixture.Store(new AccessUserPerson { Name = "Gone", ModificationInfo = new Dratara.Domain.Core.ModificationInfo { Deleted = true } });
            try
            {
                Window.OnShowAllAccessUserPersonsViewCommand();
                AutomationScreensFixture.Pump();
                var list = _loader.MainView.MdiChildren.Select(f => AutomationScreensFixture.Find<Common.Views.AccessUserPersonListView>(f)).Single(v => v != null);
                // In the deleted persons dialog, notes the listed names, selects all rows and
                // deletes them for good. It returns those names plus the count the view reports
                // afterwards.
                var shown = ReadModalDialog(list.OnShowDeletedViewCommand, dialog =>
                {
                    var view = AutomationScreensFixture.Find<Views.AccessUserPersonDeletedPersonsView>(dialog);
                    var names = ((System.Collections.Generic.IEnumerable<AccessUserPerson>)view.DataSource).Select(p => p.Name).ToList();
                    view.SelectAllRows();
                    AutomationScreensFixture.Find<SimpleButton>(view, "btnDeletePermanently").PerformClick();
                    return names.Concat(new[] { view.Count().ToString() }).ToList();
                });

                // Only "Gone" was listed, and none was left after the delete.
                Assert.Equal(new[] { "Gone", "0" }, shown);
                // Reads every person, deleted ones included and unfiltered, so absence here means
                // the row is gone from the store.
                var stored = _fixture.ServerProxy.GetService<Racs.Application.Services.Data.IAccessUserPersonProxyService>().GetAllListItemsIncludeDeletedWithoutAuthenticationLevelFiltering().Select(p => p.ID).ToList();
                Assert.Contains(kept.ID, stored);
                Assert.DoesNotContain(gone.ID, stored);
            }
            finally
            {
                _loader.MainView.Close();
            }
        }

        /// <summary>The program's settings in a file of the test's own.</summary>
        private class SettingsFile : Dratara.Infrastructure.Configuration.Core.ConfigurationManagerWrapper
        {
            /// <summary>
            /// A new, empty temp file; the test writes the configuration into it before use.
            /// </summary>
            public readonly string Path = System.IO.Path.GetTempFileName();

            /// <summary>
            /// Maps the exe configuration onto the temp file, so reads and writes go to it rather
            /// than to the program's own.
            /// </summary>
            protected override System.Configuration.Configuration OpenConfiguration() => System.Configuration.ConfigurationManager.OpenMappedExeConfiguration(
                new System.Configuration.ExeConfigurationFileMap { ExeConfigFilename = Path }, System.Configuration.ConfigurationUserLevel.None);
        }

        /// <summary>The server proxy of the fixture, with the settings of the test's own file.</summary>
        private class WithSettings : IInterceptor
        {
            public IServerProxy ServerProxy;
            public SettingsFile Settings;

            public void Intercept(IInvocation invocation)
            {
                // The intercepted method's first generic argument picks the answer.
                // IConfigurationManager gets the test's settings; any other call is forwarded,
                // with its arguments, to the fixture's proxy.
                invocation.ReturnValue = invocation.Method.GetGenericArguments()[0] == typeof(Dratara.Infrastructure.Configuration.Core.IConfigurationManager)
                    ? Settings : invocation.Method.Invoke(ServerProxy, invocation.Arguments);
            }
        }

        private class LoggedOut : IInterceptor
        {
            /// <summary>
            /// Counts calls named Logout; every other member of the proxied controller returns
            /// nothing.
            /// </summary>
            public int Logouts;

            public void Intercept(IInvocation invocation)
            {
                Logouts += invocation.Method.Name == "Logout" ? 1 : 0;
            }
        }

        [Fact]
        public void The_connection_menus_list_the_settings_connections_and_choose_or_remove_one()
        {
            var settings = new SettingsFile();
            System.IO.File.WriteAllText(settings.Path, "<configuration><connectionStrings>" +
                "<add name=\"Branch\" connectionString=\"Host=127.0.0.1;Database=branch\" providerName=\"Npgsql\" />" +
                "<add name=\"RacsDatabase\" connectionString=\"Host=127.0.0.1;Database=racs\" providerName=\"Npgsql\" />" +
                "<add name=\"Old\" connectionString=\"Host=127.0.0.1;Database=old\" providerName=\"Npgsql\" /></connectionStrings></configuration>");
            // Replaces the server proxy and the application controller, so the menus read the test
            // file and a connection change is counted rather than carried out.
            _services.AddService<IServerProxy>(new ProxyGenerator().CreateInterfaceProxyWithoutTarget<IServerProxy>(new WithSettings { ServerProxy = _fixture.ServerProxy, Settings = settings }));
            var controller = new LoggedOut();
            _services.AddService(new ProxyGenerator().CreateInterfaceProxyWithoutTarget<Dratara.Application.Process.Core.IApplicationController>(controller));
            System.Func<string, DevExpress.XtraBars.BarSubItem> menu = name => (DevExpress.XtraBars.BarSubItem)typeof(Views.MainView)
                .GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(_loader.MainView);
            // Each item's caption, in menu order, with "*" appended when the item is disabled.
            System.Func<string, string[]> captions = name => menu(name).ItemLinks.Cast<DevExpress.XtraBars.BarItemLink>().Select(l => l.Item.Caption + (l.Item.Enabled ? "" : "*")).ToArray();
            try
            {
                // The popup handler fills the menus from the settings.
                Window.OnAvailableConnectionsSubMenuPopup();
                var listed = captions("btnSubItemAvailableConnections");
                // Removes Old first, then chooses Branch as the connection.
                menu("btnSubItemRemoveConnections").ItemLinks.Cast<DevExpress.XtraBars.BarItemLink>().Single(l => l.Item.Caption == "Old").Item.PerformClick();
                menu("btnSubItemAvailableConnections").ItemLinks.Cast<DevExpress.XtraBars.BarItemLink>().Single(l => l.Item.Caption == "Branch").Item.PerformClick();
                // Refills the menus after both changes.
                Window.OnAvailableConnectionsSubMenuPopup();

                // RacsDatabase, the connection in use, is listed first and disabled; the other two
                // follow.
                Assert.Equal(new[] { "RacsDatabase*", "Branch", "Old" }, listed);
                // Old is gone from the file, while the other two stay.
                Assert.Equal(new[] { "Branch", "RacsDatabase" }, settings.GetConnectionNames().OrderBy(n => n));
                // The active connection string is now Branch's.
                Assert.Equal("Host=127.0.0.1;Database=branch", settings.ConnectionString.Value);
                // Switching the connection logged out exactly once.
                Assert.Equal(1, controller.Logouts);
                // After the second popup, Branch is the disabled entry and Old is no longer
                // offered.
                Assert.Equal(new[] { "RacsDatabase", "Branch*" }, captions("btnSubItemRemoveConnections"));
            }
            finally
            {
                _loader.MainView.Close();
                // The temp file is deleted whether or not the assertions pass.
                System.IO.File.Delete(settings.Path);
            }
        }

        [Fact]
        public void The_change_password_command_opens_the_password_dialog_of_the_operator_logged_in()
        {
            try
            {
                // The reader returns the dialog's direct child controls.
                var shown = ReadModalDialog(Window.OnChangePasswordCommand, dialog => dialog.Controls.Cast<Control>().ToArray());

                // Exactly one, and it is the password change view.
                Assert.IsType<Dratara.Presentation.WindowsForms.Common.OperatorPasswordChangeView>(Assert.Single(shown));
            }
            finally
            {
                _loader.MainView.Close();
            }
        }

        [Fact]
        public void The_licence_information_command_shows_that_no_licence_is_in_force()
        {
            try
            {
                // Null unless the dialog is the licence view; otherwise the texts of all its
                // labels, depth first.
                var lines = ReadModalDialog(Window.OnShowLicenseInformationViewCommand,
                    dialog => dialog is LicenseInformationView ? Descendants(dialog).OfType<LabelControl>().Select(l => l.Text).ToList() : null);

                // The first two labels: the caption and the type of an empty licence.
                Assert.Equal(new[] { "License type", Dratara.Infrastructure.Licensing.LicenseInfo.Empty().Type.ToString() }, lines.Take(2));
            }
            finally
            {
                _loader.MainView.Close();
            }
        }

        [Fact]
        public void The_about_command_shows_the_about_dialog_with_the_programs_version()
        {
            try
            {
                var version = ReadModalDialog(Window.OnShowAboutViewCommand,
                    dialog => dialog is Views.AboutView ? Painted(dialog).OfType<LabelControl>().Select(l => l.Text).ToList() : null);

                // The program's ProductVersion is among the label texts.
                Assert.Contains(System.Windows.Forms.Application.ProductVersion, version);
            }
            finally
            {
                _loader.MainView.Close();
            }
        }

        [Fact]
        public void The_window_shows_its_tabs_but_the_unlicensed_ones_and_its_application_menus_export_opens_the_export_wizard()
        {
            try
            {
                // The ribbon is a private field of the main view.
                var ribbon = (DevExpress.XtraBars.Ribbon.RibbonControl)typeof(Views.MainView).GetField("ribbon",
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(_loader.MainView);
                // The ribbon's tab texts, read from its TabControl child.
                var tabs = ribbon.Controls.OfType<TabControl>().Single().TabPages.Cast<TabPage>().Select(t => t.Text).ToList();
                var applicationButton = ribbon.Controls.OfType<ToolStrip>().Single().Items.OfType<ToolStripDropDownButton>().Single(b => b.Name == "ApplicationButton");
                // The application menu is opened so that its Export item can be found and clicked.
                applicationButton.ShowDropDown();
                var export = applicationButton.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Export");

                // Clicking Export opens a modal dialog that holds the data export view.
                var wizard = ReadModalDialog(export.PerformClick, dialog => AutomationScreensFixture.Find<Common.Views.DataExportView>(dialog));

                // Intersect keeps the ribbon's order and drops names the ribbon lacks. A ribbon
                // showing Monitors, Administration and Tools gives exactly those three; one that
                // also shows Visit Management fails.
                Assert.Equal(new[] { "Monitors", "Administration", "Tools" }, tabs.Intersect(new[] { "Monitors", "Administration", "Tools", "Visit Management" }));
                Assert.NotNull(wizard);
            }
            finally
            {
                _loader.MainView.Close();
            }
        }

        // the about view sets its labels' texts when it paints
        private static System.Collections.Generic.IEnumerable<Control> Painted(Form dialog)
        {
            // Refresh paints the dialog and its children at once, before their texts are read.
            dialog.Refresh();
            return Descendants(dialog);
        }

        /// <summary>
        /// Depth first: each child, then its descendants, then the next child.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control control) =>
            control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
    }
}
