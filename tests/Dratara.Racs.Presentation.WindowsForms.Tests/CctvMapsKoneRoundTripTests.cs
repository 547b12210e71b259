/*
 * Drives the program's main window through its ribbon in an xUnit test to check that values
 * entered in each list's add and edit dialogs are stored and shown again. The test first stores
 * the objects these lists depend on. It then builds a service container with a proxy that reports
 * a logged-in operator and a loader subclass, and opens each ribbon document in turn, passing
 * every list it holds to RoundTrip. Before each toolbar click, RoundTrip sets the loader's Work
 * action, which a timer runs once the dialog is visible; FillAndConfirm and Values enter and read
 * the editors. Failures are collected and asserted together at the end, so one bad list doesn't
 * hide the rest.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Castle.DynamicProxy;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Dratara.Application;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Data;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application;
using Dratara.Racs.Application.Presenters.MainView;
using Dratara.Racs.Application.Presenters.StandardView.Tests;
using Dratara.Racs.Domain.MainModule.Entities;
using Xunit;
using ListView = Dratara.Presentation.WindowsForms.StandardView.Core.ListView;

namespace Dratara.Racs.Presentation.WindowsForms.Tests
{
    /// <summary>A database of its own for the CCTV, maps, KONE and virtual devices round trip.</summary>
    public class CctvMapsKoneRoundTripFixture : AutomationScreensFixture
    {
    }

    /// <summary>
    /// The CCTV, map, KONE, lift and virtual controller/terminal documents opened from the main window's ribbon: each list's
    /// add dialog given a distinct non-default value in every enabled editor and confirmed; its edit dialog shows them
    /// back, gets other values and is confirmed; the document reopened (a fresh load) shows those in its edit dialog.
    /// </summary>
    public class CctvMapsKoneRoundTripTests : IClassFixture<CctvMapsKoneRoundTripFixture>
    {
        /// <summary>
        /// Ribbon item names, opened in this order. Each must exist on the ribbon, since the First
        /// lookup in the test throws otherwise, and each must be enabled and visible when its turn
        /// comes.
        /// </summary>
        private static readonly string[] Ribbon =
        {
            "btnCctvDevices", "btnVideoLinks", "btnImageLinks", "btnGraphicsMap", "btnKoneACIControllerGroups", "btnKoneACIControllerDops", "btnKoneACIControllerFloors",
            "btnKoneACIControllerLifts", "btnOtisFloors", "btnKoneTimeZones", "btnKoneCallTypes", "btnKoneACIControllerCallTypes", "btnVirtualControllerServers",
            "btnPosTerminal", "btnHireTerminal", "btnKeyDepositorTerminal", "btnFpsIxdalinTerminal",
        };

        /// <summary>
        /// Left (see the README): none.
        /// </summary>
        private static readonly string[] Left =
        {
        };

        /// <summary>
        /// The adds refused or offering no dialog, each for its reason: maps and key depositors (the licence allows none);
        /// POS, hire and fire panel terminals (added from the ribbon they name no virtual controller, which the store
        /// requires; see the README); the KONE groups, DOPs and OTIS floors (one goes to the focused row's controller, and there is none), time zones and call types (they
        /// come from the lift system). Any other add that fails is a failure.
        /// </summary>
        private static readonly string[] AddsRefused =
        {
            "btnGraphicsMap ObjectMapListView", "btnKeyDepositorTerminal KeyDepositorVirtualTerminalListView", "btnPosTerminal PosTerminalListView",
            "btnHireTerminal HireVirtualTerminalListView", "btnFpsIxdalinTerminal FireProtectionSystemVirtualTerminalListView",
            "btnKoneACIControllerGroups KoneGroupControllerGroupListView", "btnKoneACIControllerDops KoneGroupControllerDopListView", "btnOtisFloors FloorListView",
            "btnKoneTimeZones KoneTimeZoneListView", "btnKoneCallTypes KoneCallTypeListView", "btnKoneACIControllerCallTypes KoneGroupControllerCallTypeListView",
        };

        /// <summary>The program's loader: works each dialog with the test's current action once shown, notes the messages.</summary>
        private class RoundTripLoader : ViewLoader
        {
            /// <summary>
            /// Errors, warnings and exceptions noted while a dialog is worked. RoundTrip clears it
            /// before each click and treats any entry as a refused add or a failed edit.
            /// </summary>
            public readonly List<string> Messages = new List<string>();
            /// <summary>
            /// Runs once, on the next dialog found visible. The tick handler swaps in a no-op
            /// before running it, so a dialog opened later is not worked with the same action
            /// again.
            /// </summary>
            public Action<Form> Work = f => { };

            /// <summary>
            /// Services is set here so the base loader can resolve what it needs from the test's
            /// container.
            /// </summary>
            public RoundTripLoader(Dratara.Application.Services.Core.IServiceProvider services)
            {
                Services = services;
            }

            /// <summary>
            /// The presenter of the last dialog loaded; ShowError reads its LastException.
            /// </summary>
            private object _presenter;

            /// <summary>
            /// Lets Work reach a dialog while base.LoadDialog is still running. The Windows Forms
            /// timer ticks on the UI thread through whatever message loop is pumping, checking
            /// every 100 ms whether the view sits on a visible form.
            /// </summary>
            public override void LoadDialog(IBaseViewPresenter viewPresenter)
            {
                _presenter = viewPresenter;
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    // Null until the presenter's view has been placed on a form.
                    var dialog = (viewPresenter.View as Control)?.FindForm();
                    if (dialog != null && dialog.Visible)
                    {
                        // Stopped before the work runs, so a tick raised while the work pumps
                        // messages does not start it a second time.
                        timer.Stop();
                        var work = Work;
                        Work = f => { };
                        try
                        {
                            work(dialog);
                        }
                        catch (Exception error)
                        {
                            // An exception in the work is recorded (type, message and the first
                            // stack-trace line) instead of escaping the tick handler; RoundTrip
                            // then reports it as a refusal or failure.
                            Messages.Add(error.GetType().Name + " " + error.Message + " @ " + error.StackTrace?.Split('\n').FirstOrDefault());
                        }
                        // Gives the dialog time to handle a pressed OK. If it is still open (OK
                        // refused, missing or never pressed), closing it lets base.LoadDialog
                        // return so the test can continue.
                        AutomationScreensFixture.Pump();
                        if (dialog.Visible)
                        {
                            dialog.Close();
                        }
                    }
                };
                // Started before the base call, because that call does not return until the dialog
                // has gone.
                timer.Start();
                try
                {
                    base.LoadDialog(viewPresenter);
                }
                finally
                {
                    // Disposed on every exit from the base call, thrown or not, so no timer is
                    // left polling for a later dialog.
                    timer.Dispose();
                }
            }

            /// <summary>
            /// Every confirmation question is answered yes, so no prompt stops a dialog.
            /// </summary>
            public override bool QueryConfirmation(string message, string caption) => true;

            /// <summary>
            /// The message box is replaced by an entry in Messages, with the cause added from the
            /// presenter.
            /// </summary>
            public override void ShowError(string message, string caption = null)
            {
                // Reads a LastException property by reflection, public or not, from the last
                // presenter. The innermost of up to two levels of InnerException supplies the
                // message, e.g. a store error wrapped twice shows the store's own text.
                var error = _presenter?.GetType().GetProperty("LastException", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.GetValue(_presenter) as Exception;
                Messages.Add("error box: " + message + " (" + (error?.InnerException?.InnerException ?? error?.InnerException ?? error)?.Message + ")");
            }

            /// <summary>
            /// Warnings are noted too, and count as a refusal or failure in RoundTrip just as
            /// errors do.
            /// </summary>
            public override void ShowWarning(string message, string caption = null) => Messages.Add("warning box: " + message);
        }

        /// <summary>
        /// Interceptor for a target-less IApp proxy: the CurrentOperator getter returns Operator
        /// and every other call returns null.
        /// </summary>
        private class LoggedIn : IInterceptor
        {
            /// <summary>
            /// ID 1 matches the operator fetched for the server login and passed to
            /// CommandPermissionCache in the test.
            /// </summary>
            public static readonly Dratara.Domain.Security.Entities.Operator Operator = new Dratara.Domain.Security.Entities.Operator { ID = 1, Login = "admin", IsInBuild = true };

            public void Intercept(IInvocation invocation)
            {
                invocation.ReturnValue = invocation.Method.Name == "get_CurrentOperator" ? Operator : null;
            }
        }

        /// <summary>
        /// Shared across the class's tests by xUnit's IClassFixture; it owns the database that
        /// Store writes to.
        /// </summary>
        private readonly CctvMapsKoneRoundTripFixture _fixture;

        public CctvMapsKoneRoundTripTests(CctvMapsKoneRoundTripFixture fixture)
        {
            _fixture = fixture;
        }

        /// <summary>
        /// Open with an Assert or a thrown error fails at once. Everything else is collected in
        /// failures and checked at the end.
        /// </summary>
        [Fact]
        public void Every_value_entered_comes_back()
        {
            // the kinds the ribbon's documents can't add (a licence limit, no owner named) are stored, then edited
            var server = _fixture.Store(new CommunicationServer { Name = "Server" });
            // A second server gives a server chooser two items, so the add and edit rounds can
            // pick different ones.
            _fixture.Store(new CommunicationServer { Name = "Second server" });
            // Owners are stored first because each child refers to its owner by the ID the store
            // has just assigned.
            var network = _fixture.Store(new Network { Name = "LAN", CommunicationServerID = server.ID });
            var door = _fixture.Store(new AccessController { Name = "Controller", NetworkID = network.ID });
            _fixture.Store(new AccessPoint { Name = "Front door in", AccessControllerID = door.ID });
            _fixture.Store(new AccessPoint { Name = "Front door out", AccessControllerID = door.ID });
            _fixture.Store(new AccessZone { Name = "Lobby", AccessControllerID = door.ID });
            // A camera with two channels, so a channel chooser has more than one item.
            var camera = _fixture.Store(new Dratara.Infrastructure.Cctv.Persistance.CctvDevice { Name = "Yard camera", Provider = "RTSP", Address = "127.0.0.1", Port = 1 });
            _fixture.Store(new Dratara.Infrastructure.Cctv.Persistance.CctvDeviceChannel { CctvDeviceID = camera.ID, ChannelID = "1", Name = "Yard gate", ChannelName = "CH1" });
            _fixture.Store(new Dratara.Infrastructure.Cctv.Persistance.CctvDeviceChannel { CctvDeviceID = camera.ID, ChannelID = "2", Name = "Back gate", ChannelName = "CH2" });
            // The map is stored directly because adding one from its list is refused.
            _fixture.Store(new Dratara.Infrastructure.GraphicsMap.Persistance.ObjectMap { Name = "Ground floor", MapBackgroundType = Dratara.Infrastructure.GraphicsMap.Persistance.MapBackgroundType.Raster });
            // Owner server for every virtual controller that the Controller helper creates.
            var controllers = _fixture.Store(new VirtualControllerServer { Name = "Controllers", CommunicationServerID = server.ID });
            // Stores a virtual controller of the given type and returns its ID. The
            // fire-protection and alarm flags are derived from the type by VirtualControllerTypes.
            int Controller(string name, int type) => _fixture.Store(new VirtualController { Name = name, Type = type, VirtualControllerServerID = controllers.ID,
                IsFireProtectionSystem = VirtualControllerTypes.IsFireProtectionSystem(type), IsAlarmSystem = VirtualControllerTypes.IsAlarmSystem(type) }).ID;
            // two devices of each terminal's controller, each with three inputs and three outputs; two products for the feeders
            int Devices(int controller)
            {
                // Zero means "not yet set", so the ID of the first device stored (Reader A) is
                // kept and returned.
                var first = 0;
                foreach (var name in new[] { "Reader A", "Reader B" })
                {
                    var device = _fixture.Store(new Device { Name = name, DisplayName = name, VirtualControllerID = controller });
                    first = first == 0 ? device.ID : first;
                    for (var i = 1; i <= 3; i++)
                    {
                        // Each device gets inputs and outputs numbered 1 to 3, named after the
                        // device, e.g. "Reader B out 2".
                        _fixture.Store(new DeviceObject { DeviceID = device.ID, ObjectName = name + " in " + i, DisplayDescription = name + " in " + i, ObjectKind = (byte)DeviceObjectKind.In });
                        _fixture.Store(new DeviceObject { DeviceID = device.ID, ObjectName = name + " out " + i, DisplayDescription = name + " out " + i, ObjectKind = (byte)DeviceObjectKind.Out });
                    }
                }
                return first;
            }
            // Two products, so a product chooser has more than one item.
            _fixture.Store(new Product { Name = "Coffee", Code = "1" });
            _fixture.Store(new Product { Name = "Tea", Code = "2" });
            var pos = Controller("Pos", VirtualControllerTypes.POS_VIRTUAL_CONTROLLER);
            // The till is bound to the first device of the POS controller.
            var till = _fixture.Store(new PosTerminal { Name = "Till", VirtualControllerID = pos, DeviceID = Devices(pos) });
            // The feeder belongs to the till stored just above.
            _fixture.Store(new Feeder { Name = "Feeder", PosTerminalID = till.ID });
            var hire = Controller("Hire", VirtualControllerTypes.HIRE_VIRTUAL_CONTROLLER);
            _fixture.Store(new HireVirtualTerminal { Name = "Hire desk", VirtualControllerID = hire, DeviceID = Devices(hire) });
            // Terminals whose adds are refused are stored here so their edit dialogs can still be
            // tried.
            _fixture.Store(new KeyDepositorVirtualTerminal { Name = "Key cabinet", VirtualControllerID = Controller("Keys", VirtualControllerTypes.KEY_DEPOSITOR_VIRTUAL_CONTROLLER) });
            _fixture.Store(new FpsIxdalinVirtualTerminal { Name = "Ixdalin panel", VirtualControllerID = Controller("Ixdalin", VirtualControllerTypes.FPS_IXDALIN_VIRTUAL_CONTROLLER) });
            // Call types and time zones are stored for this controller because their lists offer
            // no add.
            var kone = Controller("Kone", VirtualControllerTypes.KONE_VIRTUAL_CONTROLLER);
            _fixture.Store(new KoneCallType { Name = "Kone call", KoneName = "Kone call", VirtualControllerID = kone });
            _fixture.Store(new KoneTimeZone { Name = "Kone time", KoneName = "Kone time", VirtualControllerID = kone });
            // The group controller gets a call type, a lift and floor 1, so its lists have rows to
            // edit.
            var group = Controller("Group controller", VirtualControllerTypes.ELEVATOR_KONE_GROUP_CONTROLLER_VIRTUAL_CONTROLLER);
            _fixture.Store(new KoneCallType { Name = "Group call", KoneName = "Group call", VirtualControllerID = group });
            _fixture.Store(new ElevatorLift { Name = "Lift A", LiftID = 1, VirtualControllerID = group });
            _fixture.Store(new Floor { FloorNumber = 1, VirtualControllerID = group });

            // Registration order matters: the command manager, loader and presenter manager are
            // built from this container after the services they use have been added.
            var services = new ServiceContainer();
            services.AddService(_fixture.ServerProxy);
            // Logs operator 1 in on the server side; the finally block logs out.
            _fixture.ServerProxy.GetService<IAuthorizationService>().Login(_fixture.ServerProxy.GetService<IOperatorProxyService>().GetById(1));
            // The permission cache is initialised for the same operator before any view is built.
            CommandPermissionCache.Init(LoggedIn.Operator, _fixture.ServerProxy.GetService<IOperatorProxyService>(), _fixture.ServerProxy.GetService<IRoleProxyService>());
            services.AddService<IApp>(new ProxyGenerator().CreateInterfaceProxyWithoutTarget<IApp>(new LoggedIn()));
            // Created from the container after the server proxy and IApp are registered.
            services.AddService<ICommandManager>(CommandManager.CreatorCallback(services));
            services.AddService(ViewServicesCache.SystemImageService);
            // Created only when no colour service is cached yet; the static cache can outlive a
            // single test.
            ViewServicesCache.SystemColorService = ViewServicesCache.SystemColorService ?? new Racs.Application.Services.Colors.SystemColorService();
            services.AddService(ViewServicesCache.SystemColorService);
            // Registered before the presenter manager and the main presenter, which show their
            // views through it.
            var loader = new RoundTripLoader(services);
            services.AddService<IViewLoader>(loader);
            services.AddService<IViewPresenterManager>(new RacsViewPresenterManager(services, null));
            new MainViewPresenter(services, null).ShowView();
            // The main window is read from the loader, which ShowView went through.
            var window = loader.MainView;
            window.Show();
            // Lets the window finish showing before the ribbon is used.
            AutomationScreensFixture.Pump();
            var failures = new List<string>();
            var report = new List<string>();
            try
            {
                // The ribbon is a private field of the main view, read by reflection.
                var ribbon = (DevExpress.XtraBars.Ribbon.RibbonControl)typeof(Views.MainView).GetField("ribbon", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window);
                // Each item is paired with one delegate that combines an assert (the item is
                // enabled and visible) with its click, run in that order; a failed assert ends the
                // test.
                var documents = Ribbon.Select(name => ribbon.Items.Cast<BarItem>().First(i => i.Name == name))
                    .Select(item => (item.Name, (Action)(() => Assert.True(item.Enabled && item.IsVisible, item.Name + " not offered")) + item.PerformClick)).ToList();
                foreach (var document in documents)
                {
                    // Returns the type names of the lists the document shows.
                    var lists = Open(document.Item2, window);
                    if (!lists.Any())
                    {
                        // Messages are included in case the document failed to load.
                        failures.Add(document.Item1 + ": no list shown " + string.Join("; ", loader.Messages));
                    }
                    foreach (var listName in lists)
                    {
                        RoundTrip(document.Item1, document.Item2, window, listName, loader, failures, report);
                    }
                    // Closed so that the next document's lists are the only ones open.
                    CloseDocuments(window);
                }
                Console.WriteLine(string.Join("\n", report));
                // Passes only if every failure contains some entry of Left. With Left empty, any
                // failure fails the test and no failures passes it.
                Assert.True(failures.All(f => Left.Any(f.Contains)), string.Join("\n", failures));
            }
            finally
            {
                // Logout and closing run even when an assert or error ended the loop.
                _fixture.ServerProxy.GetService<IAuthorizationService>().Logout();
                window.Close();
            }
        }

        /// <summary>One list's add, edit and edit after a fresh load.</summary>
        private static void RoundTrip(string document, Action open, Form window, string listName, RoundTripLoader loader, List<string> failures, List<string> report)
        {
            // Same form as the AddsRefused entries, e.g. "btnPosTerminal PosTerminalListView".
            var where = document + " " + listName;
            // For a list on a tab, List may first focus a master row whose tab has rows.
            var list = List(window, listName);
            var toolbar = Toolbar(list);
            // Assigned inside Work lambdas, which run on a timer tick during the click, and read
            // after the click returns.
            Dictionary<string, string> added = null, edited = null, shown = null;
            var view = Grid(list);
            // An add is tried only when the toolbar offers it.
            if (toolbar.btnAdd.Enabled && toolbar.btnAdd.Visibility == BarItemVisibility.Always)
            {
                loader.Messages.Clear();
                // Round 1 values; the edit uses round 2, so every editor changes between them
                // wherever a choice has room.
                loader.Work = dialog => added = FillAndConfirm(dialog, 1);
                toolbar.btnAdd.PerformClick();
                AutomationScreensFixture.Pump();
                // No dialog, or any error or warning during it, counts as a refused add.
                if (added == null || loader.Messages.Any())
                {
                    var refusal = where + ": add " + (added == null ? "showed no dialog" : string.Join("; ", loader.Messages) + " " + string.Join(", ", added.Select(f => f.Key + "=" + f.Value)));
                    Console.WriteLine(refusal);
                    // Expected refusals are printed only; any other refusal fails.
                    if (!AddsRefused.Contains(where))
                    {
                        failures.Add(refusal);
                    }
                    // Cleared so the edit falls back to the stored row and no add comparison is
                    // made.
                    added = null;
                }
                else if (added.Keys.Any(k => k.StartsWith("T ")) && Focus(list, added) < 0)
                {
                    // A row is searched for only when the dialog had text editors, since Focus
                    // finds rows by those texts.
                    failures.Add(where + ": the added row isn't listed (" + string.Join(", ", added.Values) + ")");
                    return;
                }
            }
            // Without an add, the first row, stored beforehand, is edited.
            if (added == null && view.DataRowCount > 0)
            {
                // the object stored beforehand
                view.FocusedRowHandle = 0;
                view.ClearSelection();
                view.SelectRow(0);
                AutomationScreensFixture.Pump();
            }
            // The focused handle is kept so the row can be found again after reopening when it has
            // no text to match.
            var row = view.FocusedRowHandle;
            // A list with no row or no edit button is only reported, not failed.
            if (row < 0 || !toolbar.btnEdit.Enabled || toolbar.btnEdit.Visibility != BarItemVisibility.Always)
            {
                report.Add(where + ": no edit");
                return;
            }
            loader.Messages.Clear();
            loader.Work = dialog =>
            {
                // Read before any value changes, so shown is what the dialog loaded, and it is
                // compared with what the add entered.
                shown = Values(dialog);
                edited = FillAndConfirm(dialog, 2);
            };
            toolbar.btnEdit.PerformClick();
            AutomationScreensFixture.Pump();
            // Only added rows are compared; rows stored beforehand have no entered values to
            // check.
            if (added != null)
            {
                Compare(where + " edit", added, shown, failures);
            }
            // Messages from the edit fail even when the values came back.
            if (loader.Messages.Any())
            {
                failures.Add(where + " edit OK: " + string.Join("; ", loader.Messages));
            }
            if (edited == null)
            {
                failures.Add(where + ": the edit dialog wasn't shown " + string.Join("; ", loader.Messages));
                return;
            }
            // Closing and reopening makes the document load its data afresh, not reuse the rows
            // already shown.
            CloseDocuments(window);
            Open(open, window);
            list = List(window, listName);
            shown = null;
            // First searched by the edited texts, then by the old row handle, e.g. for a dialog
            // with only choices and checks.
            if (Focus(list, edited) < 0 && !Focus(list, row))
            {
                failures.Add(where + ": the edited row isn't listed after reopening (" + string.Join(", ", edited.Values) + ")");
                return;
            }
            // Each choice's text, keyed by its editor name without the lue or cmb prefix, e.g.
            // lueNetwork becomes Network.
            var choices = new Dictionary<string, string>();
            // OK is never pressed here, so the loader closes the dialog and nothing is stored
            // again.
            loader.Work = dialog =>
            {
                shown = Values(dialog);
                foreach (var choice in Editors(dialog).Where(e => e is ComboBoxEditBase))
                {
                    choices[Regex.Replace(choice.Name, "^(lue|cmb)", "")] = choice.Text;
                }
            };
            Toolbar(list).btnEdit.PerformClick();
            AutomationScreensFixture.Pump();
            // Every edited value must come back after the fresh load.
            Compare(where + " reopened", edited, shown, failures);
            // the list's row shows the texts and numbers stored in the column named as their editor, a choice's text in its name's column
            var grid = Grid(list);
            foreach (var column in grid.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Where(c => c.Visible))
            {
                // The editor name without the "T " mark and a txt, spin, chk or check prefix must
                // equal the column's field, e.g. "T txtName" matches Name and spinPort matches
                // Port; password fields are left out.
                var field = edited.FirstOrDefault(f => Regex.Replace(f.Key, "^(T )?(txt|spin|chk|check)?", "") == column.FieldName && !f.Key.Contains("Password"));
                // A choice matches a column named after it plus Name or DisplayName, e.g. Network
                // and NetworkName.
                var choice = choices.FirstOrDefault(c => column.FieldName == c.Key + "Name" || column.FieldName == c.Key + "DisplayName");
                // An editor's value is preferred to a choice's text; a column matching neither is
                // not checked.
                var stored = field.Key != null ? field.Value : choice.Value;
                if (stored != null && grid.GetRowCellDisplayText(grid.FocusedRowHandle, column) != stored)
                {
                    failures.Add(where + " list column " + column.FieldName + ": stored '" + stored + "', shown '" + grid.GetRowCellDisplayText(grid.FocusedRowHandle, column) + "'");
                }
            }
            // Besides matching its own column, the entered name must appear in at least one
            // visible column of the row.
            var name = edited.FirstOrDefault(f => f.Key == "T txtName" || f.Key == "T Name").Value;
            if (name != null && !grid.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Any(c => c.Visible && grid.GetRowCellDisplayText(grid.FocusedRowHandle, c) == name))
            {
                failures.Add(where + " list: no column shows the name '" + name + "'");
            }
            // The added (or, if none, edited) values are printed, then the edited ones.
            Console.WriteLine(where + ": " + (added == null ? "edited " : "") + edited.Count + " fields: " + string.Join(", ", (added ?? edited).Select(f => f.Key + "=" + f.Value)) + " / " + string.Join(", ", edited.Select(f => f.Key + "=" + f.Value)));
        }

        /// <summary>
        /// Every key set must be shown with the same text; keys shown but not set are ignored, and
        /// a null shown counts as one failure.
        /// </summary>
        private static void Compare(string where, Dictionary<string, string> set, Dictionary<string, string> shown, List<string> failures)
        {
            if (shown == null)
            {
                failures.Add(where + ": no dialog");
                return;
            }
            foreach (var field in set.Where(f => !shown.TryGetValue(f.Key, out var value) || value != f.Value))
            {
                failures.Add(where + " " + field.Key + ": set '" + field.Value + "', shown '" + (shown.TryGetValue(field.Key, out var v) ? v : "(no editor)") + "'");
            }
        }

        /// <summary>The names of the document's lists: the master list and each tab's.</summary>
        private static List<string> Open(Action open, Form window)
        {
            // Clicks the ribbon item and pumps so the document window opens before it is searched.
            open();
            AutomationScreensFixture.Pump();
            var names = new List<string>();
            // Only non-modal, visible forms other than the main window that hold a list are
            // searched.
            foreach (var form in Documents(window))
            {
                foreach (var master in Descendants(form).OfType<MasterDetailsView>().ToList())
                {
                    // The master list's name comes first, so the add and edit start there.
                    names.Add(master.ListView.GetType().Name);
                    // Each tab is selected in turn, since a tab's list counts only while visible;
                    // the last tab stays selected.
                    foreach (var page in master.TabGroup?.TabPages.Cast<DevExpress.XtraLayout.LayoutGroup>().ToList() ?? new List<DevExpress.XtraLayout.LayoutGroup>())
                    {
                        master.TabGroup.SelectedTabPage = page;
                        AutomationScreensFixture.Pump();
                        // Type names are kept once each, so two lists of the same type are treated
                        // as one.
                        names.AddRange(Descendants(master).OfType<ListView>().Where(l => l.Visible && l != master.ListView).Select(l => l.GetType().Name).Where(n => !names.Contains(n)));
                    }
                }
                // Lists outside any master-details view are added last, again without repeats.
                names.AddRange(Descendants(form).OfType<ListView>().Select(l => l.GetType().Name).Where(n => !names.Contains(n)));
            }
            return names;
        }

        private static ListView List(Form window, string name)
        {
            // The first list of that type among the open documents; First throws if there is none.
            var list = Documents(window).SelectMany(Descendants).OfType<ListView>().First(l => l.GetType().Name == name);
            // A master-details view holding the list other than as its own master list, i.e. the
            // list sits on one of its tabs.
            var master = Documents(window).SelectMany(Descendants).OfType<MasterDetailsView>().FirstOrDefault(m => m.ListView != list && Descendants(m).Contains(list));
            if (master != null)
            {
                // The master's grid, whose rows decide which records the tab lists.
                var grid = (DevExpress.XtraGrid.Views.Grid.GridView)AutomationScreensFixture.Find<DevExpress.XtraGrid.GridControl>((Control)master.ListView, "gridControl").MainView;
                // the first master row whose tab lists rows
                for (var row = 0; row < grid.DataRowCount; row++)
                {
                    grid.FocusedRowHandle = row;
                    foreach (var page in master.TabGroup.TabPages.Cast<DevExpress.XtraLayout.LayoutGroup>())
                    {
                        master.TabGroup.SelectedTabPage = page;
                        AutomationScreensFixture.Pump();
                        // Stops at the tab that makes the list visible.
                        if (list.Visible)
                        {
                            break;
                        }
                    }
                    if (Grid(list).DataRowCount > 0)
                    {
                        break;
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// The list's grid view, found through its child control named gridControl.
        /// </summary>
        private static DevExpress.XtraGrid.Views.Grid.GridView Grid(ListView list) =>
            (DevExpress.XtraGrid.Views.Grid.GridView)AutomationScreensFixture.Find<DevExpress.XtraGrid.GridControl>(list, "gridControl").MainView;

        /// <summary>Focuses a row by its handle (a kind with no text to find it by).</summary>
        private static bool Focus(ListView list, int row)
        {
            // A handle outside the rows returns false and changes nothing.
            var view = Grid(list);
            if (row < 0 || row >= view.DataRowCount)
            {
                return false;
            }
            // Focused and selected alone, then pumped so the toolbar updates for the new row.
            view.FocusedRowHandle = row;
            view.ClearSelection();
            view.SelectRow(row);
            AutomationScreensFixture.Pump();
            return true;
        }

        /// <summary>Focuses the row showing one of the texts entered; its handle.</summary>
        private static int Focus(ListView list, Dictionary<string, string> values)
        {
            // Only text-editor values, marked "T ", are searched for.
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)AutomationScreensFixture.Find<DevExpress.XtraGrid.GridControl>(list, "gridControl").MainView;
            var texts = values.Where(v => v.Key.StartsWith("T ")).Select(v => v.Value).ToList();
            for (var row = 0; row < view.DataRowCount; row++)
            {
                // The first row where any column's display text equals one of the texts is focused
                // and its handle returned; with no text values nothing matches and -1 is returned.
                if (view.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Any(c => texts.Contains(view.GetRowCellDisplayText(row, c))))
                {
                    view.FocusedRowHandle = row;
                    view.ClearSelection();
                    view.SelectRow(row);
                    AutomationScreensFixture.Pump();
                    return row;
                }
            }
            return -1;
        }

        /// <summary>
        /// Modal dialogs are excluded, so only document windows are returned; ToList takes a
        /// snapshot.
        /// </summary>
        private static IEnumerable<Form> Documents(Form window) =>
            System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f != window && f.Visible && !f.Modal && Descendants(f).OfType<ListView>().Any()).ToList();

        private static void CloseDocuments(Form window)
        {
            // A copy is enumerated because closing forms changes Application.OpenForms.
            foreach (var form in Documents(window).ToList())
            {
                form.Close();
            }
            AutomationScreensFixture.Pump();
        }

        /// <summary>Gives every enabled editor of a dialog a distinct value (the choices first, twice: one may fill or enable others), confirms it; the values set.</summary>
        private static Dictionary<string, string> FillAndConfirm(Form dialog, int round)
        {
            // Two passes over the choices: the first sets them all, the second fills any that are
            // still empty, e.g. a chooser whose items appear only after another choice is made.
            for (var pass = 0; pass < 2; pass++)
            {
                // Restarts each pass, so a choice keeps the same ordinal in both passes while the
                // editors stay the same.
                var choice = 0;
                foreach (var edit in Editors(dialog).Where(e => e is ComboBoxEditBase || e is ComboBox).ToList())
                {
                    choice++;
                    // Item count by kind: a lookup's DataSource items, a plain ComboBox's items,
                    // an ImageComboBoxEdit's or ComboBoxEdit's items, otherwise zero.
                    var count = edit is LookUpEditBase lookUp ? (lookUp.Properties.DataSource as System.Collections.IEnumerable)?.Cast<object>().Count() ?? 0
                        : edit is ComboBox plain ? plain.Items.Count : edit is ImageComboBoxEdit image ? image.Properties.Items.Count : (edit as ComboBoxEdit)?.Properties.Items.Count ?? 0;
                    // each round another item, the choices of one dialog apart (some lists give an item to one of them only);
                    // the plain lists' empty first entry skipped
                    var skip = edit is ComboBox list && count > 1 && list.Items[0].ToString() == "" ? 1 : 0;
                    // With no items the editor is left as it is.
                    if (count > 0 && (pass == 0 || Text(edit) == ""))
                    {
                        // Uses count minus skip items; the double remainder keeps the index
                        // positive because C# % can be negative. With 3 items and none skipped,
                        // choice 1 gets item 1 in round 1 and item 2 in round 2, while choice 2
                        // gets item 0 in round 1.
                        var index = skip + ((-choice - 2 + round) % (count - skip) + count - skip) % (count - skip);
                        if (edit is ComboBox box)
                        {
                            box.SelectedIndex = index;
                        }
                        else
                        {
                            ((ComboBoxEditBase)edit).SelectedIndex = index;
                        }
                        // Pumped after each selection so dependent editors can refill or enable.
                        AutomationScreensFixture.Pump();
                    }
                }
            }
            // Each non-choice editor's ordinal, which makes its value distinct within the dialog.
            var number = 0;
            foreach (var edit in Editors(dialog).Where(e => !(e is ComboBoxEditBase || e is ComboBox)).ToList())
            {
                number++;
                switch (edit)
                {
                    case CheckEdit check:
                        // A check is flipped from whatever the dialog loaded, so round 2 flips it
                        // back from round 1's value.
                        check.Checked = !check.Checked;
                        break;
                    case CheckBox check:
                        check.Checked = !check.Checked;
                        break;
                    case SpinEdit spin:
                        // A spin counts as bounded when either limit is nonzero. Min 1, max 255,
                        // ordinal 3, round 2 gives 6; with no bounds it gives 10 * round +
                        // ordinal, i.e. 23.
                        var bounded = spin.Properties.MinValue != 0 || spin.Properties.MaxValue != 0;
                        spin.Value = bounded ? Math.Min(spin.Properties.MaxValue, spin.Properties.MinValue + number + round) : 10 * round + number;
                        break;
                    case NumericUpDown numbers:
                        // Capped at the maximum, like a bounded spin.
                        numbers.Value = Math.Min(numbers.Maximum, numbers.Minimum + number + round);
                        break;
                    case DateEdit date:
                        // Month 3 + round, the ordinal as the day, hour 9 + round and minute 10 +
                        // ordinal, so editors in one dialog differ.
                        date.DateTime = new DateTime(2026, 3 + round, number, 9 + round, 10 + number, 0);
                        break;
                    case DateTimePicker date:
                        date.Value = new DateTime(2026, 3 + round, number, 9 + round, 10 + number, 0);
                        break;
                    case TimeEdit time:
                        // Today at 10 + round hours plus the ordinal in minutes.
                        time.Time = DateTime.Today.AddHours(10 + round).AddMinutes(number);
                        break;
                    case TextEdit text when text.GetType() == typeof(TextEdit) || text is MemoEdit:
                        text.Text = text.Name.ToLowerInvariant().Contains("address") ? "10.0." + round + "." + number : "Entry " + round + "." + number;
                        break;
                    case TextBox text:
                        text.Text = "Entry " + round + "." + number;
                        break;
                }
                // Pumped so each change is handled before the next editor is set.
                AutomationScreensFixture.Pump();
            }
            // Read before OK, so the values are what the editors hold after any reformatting of
            // their own.
            var values = Values(dialog);
            // Only an enabled, visible SimpleButton named btnOK is pressed. Without one, the
            // loader closes the dialog and nothing is stored.
            Descendants(dialog).OfType<SimpleButton>().FirstOrDefault(b => b.Name == "btnOK" && b.Enabled && b.Visible)?.PerformClick();
            AutomationScreensFixture.Pump();
            return values;
        }

        /// <summary>Each enabled editor's value by its name (a text box's marked "T ": the row is found by it).</summary>
        private static Dictionary<string, string> Values(Form dialog) =>
            Editors(dialog).GroupBy(e => (e.GetType() == typeof(TextEdit) || e is TextBox ? "T " : "") + e.Name).ToDictionary(g => g.Key, g => Text(g.First()));

        /// <summary>
        /// Kinds are tested in order: checks give "True" or "False", a lookup gives its EditValue
        /// (not its displayed text), and dates use the sortable "s" form.
        /// </summary>
        private static string Text(Control edit)
        {
            switch (edit)
            {
                case CheckEdit check:
                    return check.Checked.ToString();
                case CheckBox check:
                    return check.Checked.ToString();
                case LookUpEditBase lookUp:
                    return Convert.ToString(lookUp.EditValue, CultureInfo.InvariantCulture);
                case NumericUpDown numbers:
                    return numbers.Value.ToString(CultureInfo.InvariantCulture);
                case DateTimePicker date:
                    return date.Value.ToString("s", CultureInfo.InvariantCulture);
                // Covers any suite editor whose EditValue is a DateTime, such as date and time
                // editors.
                case BaseEdit value when value.EditValue is DateTime time:
                    return time.ToString("s", CultureInfo.InvariantCulture);
                default:
                    return edit.Text;
            }
        }

        /// <summary>The dialog's enabled editors: the control suite's and the plain ones (not those inside a suite's editor).</summary>
        private static List<Control> Editors(Form dialog) =>
            Descendants(dialog).Where(e => e.Visible && e.Enabled && e.Name != "" && e.Name != "txtID"
                && (e is BaseEdit edit && !edit.Properties.ReadOnly && !(e is PictureEdit)
                    || (e is TextBox box && !box.ReadOnly || e is ComboBox || e is CheckBox || e is NumericUpDown || e is DateTimePicker) && !Ancestors(e).Any(a => a is BaseEdit))).ToList();

        /// <summary>
        /// Walks from the immediate parent up to the top-level control.
        /// </summary>
        private static IEnumerable<Control> Ancestors(Control control)
        {
            for (var parent = control.Parent; parent != null; parent = parent.Parent)
            {
                yield return parent;
            }
        }

        /// <summary>
        /// The toolbar is a private field of the base ListView, read by reflection.
        /// </summary>
        private static ListControlToolbar Toolbar(ListView list) =>
            (ListControlToolbar)typeof(ListView).GetField("ListControlToolbar", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);

        /// <summary>
        /// Depth-first and pre-order: each child comes before its own children, recursively.
        /// </summary>
        private static IEnumerable<Control> Descendants(Control control) =>
            control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
    }
}
