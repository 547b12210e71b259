/*
 * Sweeps the main window's monitors, logs and reports and presses every control each of them
 * opens. The class fixture first stores a small linked set of objects: a controller under a
 * network and server, access points, a zone, virtual terminals with their inputs, a camera, a map,
 * a person and two event entries. A service container is then wired with the server proxy, a
 * Castle proxy answering only the current operator, the command manager, image and color services,
 * and a loader subclass that records error and warning boxes and confirms its dialogs. The main
 * presenter shows the window. Each listed ribbon button is pressed, and every form it opens is
 * swept: zone filter, check boxes, plain buttons, then bar items. Every problem becomes a string
 * in one shared list, labelled with the loader's Current, which the test sets before each action.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Castle.DynamicProxy;
using DevExpress.XtraBars;
using Dratara.Application;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Data;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Application;
using Dratara.Racs.Application.Presenters.MainView;
using Dratara.Racs.Application.Presenters.StandardView.Tests;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Xunit;

namespace Dratara.Racs.Presentation.WindowsForms.Tests
{
    /// <summary>
    /// The monitors, logs and reports the main window's ribbon opens, on a migrated database holding what they show (a zone
    /// with its entry and exit points, a door, alarm zone, automation point, inputs, a camera, a map, persons and their passages,
    /// an alarm): every enabled, visible button and context menu item of each pressed, its dialogs confirmed.
    /// </summary>
    public class MonitorsSweepTests : IClassFixture<AutomationScreensFixture>
    {
        /// <summary>The program's loader, which notes the error and warning boxes it shows and confirms (or closes) the dialogs once shown.</summary>
        private class MonitorsSweepLoader : ViewLoader
        {
            /// <summary>
            /// This is the same list the test reads as its failures. Boxes recorded here and
            /// exceptions recorded by Record end up in one place.
            /// </summary>
            public readonly List<string> Errors = new List<string>();
            /// <summary>
            /// Prefixes every record so a failure names the ribbon button and control that caused
            /// it. The test must set it before each press.
            /// </summary>
            public string Current = "";

            /// <summary>
            /// Only sets the Services inherited from ViewLoader. The loader must be registered as
            /// IViewLoader before the presenter manager and main presenter are built.
            /// </summary>
            public MonitorsSweepLoader(Dratara.Application.Services.Core.IServiceProvider services)
            {
                Services = services;
            }

            /// <summary>
            /// Starts a 100 ms polling timer before the base call, so its ticks run while the
            /// dialog is being shown. The timer is disposed in finally once the base call returns,
            /// even if it throws.
            /// </summary>
            public override void LoadDialog(IBaseViewPresenter viewPresenter)
            {
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    // FindForm yields null until the presenter's view is a Control placed on a
                    // form, so ticks before that do nothing.
                    var dialog = (viewPresenter.View as Control)?.FindForm();
                    if (dialog != null && dialog.Visible)
                    {
                        // Stopped first so a later tick cannot act on the same dialog again while
                        // OK is clicked and messages are pumped.
                        timer.Stop();
                        // Error labels are checked twice: before OK for load errors, and after it
                        // (tagged " OK") for errors the confirmation raised.
                        ShownError(dialog, Errors, Current + " " + viewPresenter.GetType().Name);
                        // Only an enabled, visible SimpleButton named btnOK is clicked. When there
                        // is none, nothing is pressed and the dialog is closed below.
                        Descendants(dialog).OfType<DevExpress.XtraEditors.SimpleButton>().FirstOrDefault(b => b.Name == "btnOK" && b.Enabled && b.Visible)?.PerformClick();
                        AutomationScreensFixture.Pump();
                        ShownError(dialog, Errors, Current + " " + viewPresenter.GetType().Name + " OK");
                        // A dialog still visible after OK is closed, so the base LoadDialog can
                        // return and the sweep goes on.
                        if (dialog.Visible)
                        {
                            dialog.Close();
                        }
                    }
                };
                timer.Start();
                try
                {
                    base.LoadDialog(viewPresenter);
                }
                finally
                {
                    timer.Dispose();
                }
            }

            /// <summary>
            /// Every confirmation is answered yes, so deleting and other confirmed commands run to
            /// the end.
            /// </summary>
            public override bool QueryConfirmation(string message, string caption) => true;

            /// <summary>
            /// No box is shown. The message is recorded with Current so the test fails on it.
            /// </summary>
            public override void ShowError(string message, string caption = null) => Errors.Add(Current + ": error box: " + message);

            public override void ShowWarning(string message, string caption = null) => Errors.Add(Current + ": warning box: " + message);
        }

        /// <summary>
        /// Intercepts every call on an IApp proxy that has no target. The CurrentOperator getter
        /// returns the static operator and every other member returns null.
        /// </summary>
        private class LoggedIn : IInterceptor
        {
            /// <summary>
            /// The same instance is passed to CommandPermissionCache.Init, so permissions and IApp
            /// report one operator (ID 1, built in).
            /// </summary>
            public static readonly Dratara.Domain.Security.Entities.Operator Operator = new Dratara.Domain.Security.Entities.Operator { ID = 1, Login = "admin", IsInBuild = true };

            public void Intercept(IInvocation invocation)
            {
                invocation.ReturnValue = invocation.Method.Name == "get_CurrentOperator" ? Operator : null;
            }
        }

        private readonly AutomationScreensFixture _fixture;

        public MonitorsSweepTests(AutomationScreensFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void Every_button_and_menu_item_of_the_monitors_logs_and_reports_runs()
        {
            // Each Store returns the stored entity with its ID. The IDs chain the foreign keys:
            // server, then network, then controller, then the door, points, alarm zone and
            // automation point.
            var server = _fixture.Store(new CommunicationServer { Name = "Server", ServiceAddress = "127.0.0.1", ServicePort = 1 });
            var network = _fixture.Store(new Network { Name = "LAN", CommunicationServerID = server.ID });
            var controller = _fixture.Store(new AccessController { Name = "C1", NetworkID = network.ID });
            _fixture.Store(new AccessDoor { Name = "Gate", AccessControllerID = controller.ID });
            var pointIn = _fixture.Store(new AccessPoint { Name = "Lobby in", AccessControllerID = controller.ID });
            var pointOut = _fixture.Store(new AccessPoint { Name = "Lobby out", AccessControllerID = controller.ID });
            var zone = _fixture.Store(new AttendanceZone { Name = "Lobby" });
            // Entry and exit points are assigned through the zone proxy service. The attendance
            // monitor's zone filter later reads these assignments.
            var zones = _fixture.ServerProxy.GetService<IAttendanceZoneProxyService>();
            zones.AssignEntryPoints(zones.GetById(zone.ID), new[] { pointIn.ID });
            zones.AssignExitPoints(zones.GetById(zone.ID), new[] { pointOut.ID });
            _fixture.Store(new AlarmZone { Name = "Store room", AccessControllerID = controller.ID });
            _fixture.Store(new AutomationPoint { Name = "Pump", AccessControllerID = controller.ID });
            // Two virtual controllers share one server. The fire protection one carries a terminal
            // with a smoke input. The Integra terminal is both the alarm system and the terminal
            // of the alarm input.
            var controllers = _fixture.Store(new VirtualControllerServer { Name = "Controllers", CommunicationServerID = server.ID });
            var fps = _fixture.Store(new FpsSchrackVirtualTerminal { Name = "Hall panel", VirtualControllerID = _fixture.Store(new VirtualController { Name = "Schrack",
                Type = VirtualControllerTypes.FPS_SCHRACK_VIRTUAL_CONTROLLER, IsFireProtectionSystem = true, VirtualControllerServerID = controllers.ID }).ID });
            _fixture.Store(new FireProtectionSystemInput { Name = "Smoke detector", VirtualTerminalID = fps.ID });
            var integra = _fixture.Store(new IntegraVirtualTerminal { Name = "Integra", VirtualControllerID = _fixture.Store(new VirtualController { Name = "Integra controller",
                VirtualControllerServerID = controllers.ID }).ID });
            _fixture.Store(new AlarmSystemInput { Name = "Hall detector", AlarmSystemID = integra.ID, VirtualTerminalID = integra.ID });
            // The camera's provider matches no installed driver, so its views open without a
            // device behind them.
            _fixture.Store(new Dratara.Infrastructure.Cctv.Persistance.CctvDevice { Name = "Yard camera", Provider = "Driver not installed", Address = "127.0.0.1", Port = 1 });
            _fixture.Store(new Dratara.Infrastructure.GraphicsMap.Persistance.ObjectMap { Name = "Ground floor", MapBackgroundType = Dratara.Infrastructure.GraphicsMap.Persistance.MapBackgroundType.Raster });
            // The person's entry passage two minutes ago puts them inside the zone. The alarm
            // entry one minute ago gives the alarm history a row.
            var jane = _fixture.Store(new AccessUserPerson { Name = "Jane Doe" });
            _fixture.Store(new AccessUserGroup { Name = "Staff" });
            _fixture.Store(new EventLogEntry { LoggedOn = DateTime.Now.AddMinutes(-2), EventName = "Access granted", ControllerID = controller.ID, AccessPointID = pointIn.ID, PersonID = jane.ID });
            _fixture.Store(new EventLogEntry { LoggedOn = DateTime.Now.AddMinutes(-1), Event = new Event { Code = 701, Name = "Door forced" }, EventName = "Door forced", Alarm = true,
                ControllerID = controller.ID, AccessPointID = pointIn.ID });

            // The server proxy goes in first. Login uses operator 1 read from the database, while
            // the permission cache and IApp use LoggedIn.Operator with the same ID.
            var services = new ServiceContainer();
            services.AddService(_fixture.ServerProxy);
            _fixture.ServerProxy.GetService<IAuthorizationService>().Login(_fixture.ServerProxy.GetService<IOperatorProxyService>().GetById(1));
            CommandPermissionCache.Init(LoggedIn.Operator, _fixture.ServerProxy.GetService<IOperatorProxyService>(), _fixture.ServerProxy.GetService<IRoleProxyService>());
            services.AddService<IApp>(new ProxyGenerator().CreateInterfaceProxyWithoutTarget<IApp>(new LoggedIn()));
            // The command manager's callback gets the container, so it can reach the IApp and
            // server proxy already registered.
            services.AddService<ICommandManager>(CommandManager.CreatorCallback(services));
            services.AddService(ViewServicesCache.SystemImageService);
            // A color service left by an earlier run in the process is reused; otherwise one is
            // created. The same instance is registered.
            ViewServicesCache.SystemColorService = ViewServicesCache.SystemColorService ?? new Racs.Application.Services.Colors.SystemColorService();
            services.AddService(ViewServicesCache.SystemColorService);
            var loader = new MonitorsSweepLoader(services);
            services.AddService<IViewLoader>(loader);
            services.AddService<IViewPresenterManager>(new RacsViewPresenterManager(services, null));
            // Showing the main view through this loader sets loader.MainView, which the next line
            // reads.
            new MainViewPresenter(services, null).ShowView();
            var window = loader.MainView;
            window.Show();
            AutomationScreensFixture.Pump();
            // a modal window the loader didn't open (a message box a view shows itself, a file dialog) is closed; a message box is a failure
            var failures = loader.Errors;
            // A second timer, every 300 ms, taking only the last visible modal form in OpenForms.
            // Forms deriving from BaseControlContainer are left alone.
            var watch = new Timer { Interval = 300 };
            watch.Tick += (s, e) =>
            {
                var stray = System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && !(f is Dratara.Presentation.WindowsForms.Core.BaseControlContainer));
                if (stray != null)
                {
                    if (stray.GetType().Name == "MessageBoxForm")
                    {
                        failures.Add(loader.Current + ": message box '" + stray.Text + "'");
                    }
                    stray.Close();
                }
            };
            watch.Start();
            // pressed holds the label of each control pressed. inZone holds the persons grid's row
            // count before and after each form's presses.
            var pressed = new List<string>();
            var inZone = new List<int?>();
            try
            {
                // The ribbon is a private field of MainView, read through reflection.
                var ribbon = (DevExpress.XtraBars.Ribbon.RibbonControl)typeof(Views.MainView).GetField("ribbon", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window);
                var monitors = new[]
                {
                    "btnEventLog", "btnObjectMapMonitoring", "btnCctvLiveView", "btnDoorsMonitor", "btnAutomationPointsMonitor", "btnAlarmZonesMonitor",
                    "btnHotelRoomsMonitor", "btnFireProtectionSystemInputsMonitor", "btnAlarmSystemInputsMonitor", "btnEntryMonitor", "btnAttendanceMonitor",
                    "btnTAStatusMonitor", "btnEventLogHistory", "BtnAlarmsHistory", "btnAttendanceReport", "BtnVisitsReport",
                };
                // Single throws when a name is missing from the ribbon. That fails the test
                // outright, outside Record.
                foreach (var name in monitors)
                {
                    var item = ribbon.Items.Cast<BarItem>().Single(i => i.Name == name);
                    // Disabled or hidden buttons are skipped and open no form.
                    if (!item.Enabled || !item.IsVisible)
                    {
                        continue;
                    }
                    // A snapshot of the open forms, so only forms this press opened are swept and
                    // closed.
                    var before = System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList();
                    loader.Current = name;
                    Record(failures, name, item.PerformClick);
                    foreach (var form in System.Windows.Forms.Application.OpenForms.Cast<Form>().Except(before).Where(f => f != window).ToList())
                    {
                        ShownError(form, failures, name);
                        // the document's buttons and menu items: those of each view it holds (a close button last)
                        var buttons = Descendants(form).Concat(new[] { form }).SelectMany(c => c.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                                .Where(f => typeof(BarItem).IsAssignableFrom(f.FieldType)).Select(f => (BarItem)f.GetValue(c)))
                            .Where(b => b != null && !(b is BarSubItem) && !(b is BarStaticItem) && !(b is BarEditItem)).Distinct()
                            .OrderBy(b => b.Name.IndexOf("Close", StringComparison.OrdinalIgnoreCase) >= 0).ToList();
                        // the filters: the zone chosen, each check box turned; then the document's plain buttons
                        foreach (var filter in Descendants(form).OfType<DevExpress.XtraEditors.LookUpEdit>().Where(l => l.Name == "lueAttendanceZone").ToList())
                        {
                            // The zone filter gets the stored zone's ID, as a user choosing the
                            // zone would.
                            Record(failures, name + " " + filter.Name, () => filter.EditValue = zone.ID);
                        }
                        // Forms without this grid give null counts, which the final assertion
                        // filters out.
                        var persons = Descendants(form).OfType<DevExpress.XtraGrid.GridControl>().FirstOrDefault(g => g.Name == "gridControlIn");
                        inZone.Add((persons?.DataSource as System.Collections.IList)?.Count);
                        // Flipping Checked runs the box's change handlers inside Record, so their
                        // exceptions are recorded.
                        foreach (var check in Descendants(form).OfType<DevExpress.XtraEditors.CheckEdit>().Where(c => c.Enabled && c.Visible).ToList())
                        {
                            loader.Current = name + " " + check.Name + " '" + check.Text + "'";
                            pressed.Add(loader.Current);
                            Record(failures, loader.Current, () => check.Checked = !check.Checked);
                        }
                        // Each enabled, visible plain button is clicked once; the list is taken
                        // before the clicks.
                        foreach (var button in Descendants(form).OfType<DevExpress.XtraEditors.SimpleButton>().Where(b => b.Enabled && b.Visible).ToList())
                        {
                            loader.Current = name + " " + button.Name + " '" + button.Text + "'";
                            pressed.Add(loader.Current);
                            Record(failures, loader.Current, button.PerformClick);
                            ShownError(form, failures, loader.Current);
                        }
                        foreach (var button in buttons)
                        {
                            // Pressing stops once the form is closed or disposed, for example by a
                            // close item sorted last.
                            if (form.IsDisposed || !form.Visible)
                            {
                                break;
                            }
                            if (button.Enabled && button.IsVisible)
                            {
                                loader.Current = name + " " + button.Name + " '" + button.Caption + "'";
                                pressed.Add(loader.Current);
                                Record(failures, loader.Current, button.PerformClick);
                                ShownError(form, failures, loader.Current);
                            }
                        }
                        // The count after every press, compared with the one taken before.
                        inZone.Add((persons?.DataSource as System.Collections.IList)?.Count);
                        // Every form still open from this press is closed, the swept form
                        // included. Errors raised while closing are recorded.
                        foreach (var other in System.Windows.Forms.Application.OpenForms.Cast<Form>().Except(before).Where(f => f != window).ToList())
                        {
                            Record(failures, name + " closing", other.Close);
                        }
                    }
                }

                // a remote command is sent to the network's communication service, which doesn't run here: the program says so
                var refused = failures.RemoveAll(f => f.Contains("Remote command': error box: The communication service at 127.0.0.1:1 is not available"));
                // Any remaining record fails the test, with every one listed.
                Assert.True(failures.Count == 0, string.Join("\n", failures));
                Assert.Equal(6, refused); // the doors and hotel rooms monitors from their toolbars and menus, the automation points and alarm zones monitors
                // Exactly two non-null counts are expected. The zone holds 1 person before the
                // presses and 0 after them.
                Assert.Equal(new int?[] { 1, 0 }, inZone.Where(c => c != null));
                // More than 120 presses shows the sweep reached the controls; the labels are
                // listed otherwise.
                Assert.True(pressed.Count > 120, string.Join(", ", pressed));
            }
            finally
            {
                // Runs even when an assertion fails. It stops the watch timer, logs out and closes
                // the main window.
                watch.Dispose();
                _fixture.ServerProxy.GetService<IAuthorizationService>().Logout();
                window.Close();
            }
        }

        /// <summary>An error a view of the form shows (a presenter that failed to read its data) is a failure.</summary>
        private static void ShownError(Control form, List<string> failures, string what)
        {
            // lblError is a private field of BaseView, read by reflection on each view among the
            // form's descendants.
            var field = typeof(Dratara.Presentation.WindowsForms.Core.BaseView).GetField("lblError", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (var view in Descendants(form).OfType<Dratara.Presentation.WindowsForms.Core.BaseView>())
            {
                var error = (Control)field.GetValue(view);
                // A visible error label is recorded with the view's type and the label's text.
                if (error.Visible)
                {
                    failures.Add(what + ": " + view.GetType().Name + " shows " + error.Text);
                }
            }
        }

        /// <summary>
        /// Depth-first, pre-order and lazy. The control itself is not included, so callers add the
        /// form where they need it.
        /// </summary>
        private static IEnumerable<Control> Descendants(Control control) =>
            control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));

        /// <summary>
        /// Runs the action, then pumps messages so handlers it queued also run inside the try.
        /// Exceptions become records instead of stopping the sweep.
        /// </summary>
        private static void Record(List<string> failures, string what, Action action)
        {
            try
            {
                action();
                AutomationScreensFixture.Pump();
            }
            catch (Exception e)
            {
                // Handlers invoked through reflection arrive wrapped in TargetInvocationException,
                // so one level is unwrapped. Only the first line of the stack trace is kept.
                var inner = e is TargetInvocationException ? e.InnerException : e;
                failures.Add(what + ": " + inner.GetType().Name + " " + inner.Message + " @ " + inner.StackTrace?.Split('\n').FirstOrDefault());
            }
        }
    }
}
