/*
 * Drives the hardware documents end to end through the real main window and its dialogs. It seeds
 * the fixture's database with a server, a network, a controller and the controller's objects, logs
 * an operator in and builds the presenter services. Then, for each document, it adds an object,
 * reopens the document, compares the edit dialog and the list row with what was typed, edits the
 * object and compares again. RoundTripLoader takes over the view loader so that a timer works each
 * modal dialog through its one-shot Act while the dialog's own loop runs. RoundTrip reaches each
 * list through WithLists, and Fill and Read walk the editors on every tab through EachTab. All
 * mismatches are gathered into one list and asserted once at the end.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Castle.DynamicProxy;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Dratara.Application;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Data;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application;
using Dratara.Racs.Application.Presenters.MainView;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Tests;
using Dratara.Racs.Domain.MainModule.Entities;
using Xunit;
using ListView = Dratara.Presentation.WindowsForms.StandardView.Core.ListView;

namespace Dratara.Racs.Presentation.WindowsForms.Tests
{
    /// <summary>A migrated database of its own for the hardware round trip.</summary>
    public class HardwareRoundTripFixture : AutomationScreensFixture
    {
    }

    /// <summary>
    /// Every value entered in the hardware's add and edit dialogs (communication servers, networks, controllers, main
    /// boards, power supplies, devices, readers) comes back: each enabled editor given a value of its own, OK pressed,
    /// the document opened again (a fresh load) and the object's edit dialog compared; then edited again the same way.
    /// </summary>
    public class HardwareRoundTripTests : IClassFixture<HardwareRoundTripFixture>
    {
        /// <summary>The program's loader: works each dialog shown with <see cref="Act"/> (true: OK pressed), notes error boxes.</summary>
        private class RoundTripLoader : ViewLoader
        {
            /// <summary>
            /// Error and warning boxes shown since RoundTrip last cleared the list; RoundTrip
            /// clears it before each add or edit and reads it afterwards.
            /// </summary>
            public readonly List<string> Errors = new List<string>();
            /// <summary>
            /// One-shot action: the tick takes it and resets it to null before running it, so a
            /// dialog opened with no action set is only closed. Returning true makes the tick press
            /// OK.
            /// </summary>
            public Func<Form, bool> Act;

            public RoundTripLoader(Dratara.Application.Services.Core.IServiceProvider services)
            {
                Services = services;
            }

            public override void LoadDialog(IBaseViewPresenter viewPresenter)
            {
                // The timer ticks on the UI thread while base.LoadDialog holds the dialog modally,
                // so the handler runs inside the modal loop and checks every 50 ms whether the
                // dialog is up yet.
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    // The view sits inside the dialog form and FindForm climbs to that form; until
                    // the form is visible the tick does nothing and polling goes on.
                    var dialog = (viewPresenter.View as Control)?.FindForm();
                    if (dialog != null && dialog.Visible)
                    {
                        // The timer is stopped before the action runs, because the action pumps
                        // messages and a further tick would otherwise re-enter this handler.
                        timer.Stop();
                        // ShowError reads LastException from this presenter, so it must be the one
                        // whose dialog is open.
                        last = viewPresenter;
                        var act = Act;
                        Act = null;
                        if (act != null && act(dialog))
                        {
                            // The click goes to the first enabled, visible button named btnOK;
                            // when there is no such button nothing is clicked, and the dialog is
                            // closed unsaved below.
                            Descendants(dialog).OfType<SimpleButton>().FirstOrDefault(b => b.Name == "btnOK" && b.Enabled && b.Visible)?.PerformClick();
                            AutomationScreensFixture.Pump();
                        }
                        // The dialog is still open if OK failed validation or if the action
                        // returned false, as Read's does; Close ends the modal loop so
                        // base.LoadDialog can return.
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
                    // Disposing in finally also stops a timer whose dialog never became visible,
                    // for example when LoadDialog throws.
                    timer.Dispose();
                }
            }

            /// <summary>
            /// Every confirmation is answered yes so that no prompt blocks the modal loop.
            /// </summary>
            public override bool QueryConfirmation(string message, string caption) => true;

            private IBaseViewPresenter last;

            /// <summary>An error box, with the exception of the dialog's presenter behind it.</summary>
            public override void ShowError(string message, string caption = null)
            {
                // Found by reflection, including non-public members, because the property is not
                // on the presenter interface; a presenter without it leaves cause null and the
                // note's type and message empty.
                var cause = last?.GetType().GetProperty("LastException", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.GetValue(last) as Exception;
                // The message is taken from the deepest of up to two wrapped exceptions, while the
                // type named is the outer one: an outer exception wrapping one that wraps a third
                // shows the third's message.
                Errors.Add("error box: " + message + " (" + cause?.GetType().Name + " " + (cause?.InnerException?.InnerException ?? cause?.InnerException ?? cause)?.Message + ")");
            }

            /// <summary>
            /// Warnings go into the same list, so RoundTrip counts them as failures too.
            /// </summary>
            public override void ShowWarning(string message, string caption = null) => Errors.Add("warning box: " + message);
        }

        /// <summary>
        /// Interceptor for a target-less proxy of IApp: only the CurrentOperator getter returns an
        /// object; every other call gets null as its return value.
        /// </summary>
        private class LoggedIn : IInterceptor
        {
            /// <summary>
            /// ID 1 is the same operator the test logs in through GetById(1), so the permission
            /// cache and the session agree.
            /// </summary>
            public static readonly Dratara.Domain.Security.Entities.Operator Operator = new Dratara.Domain.Security.Entities.Operator { ID = 1, Login = "admin", IsInBuild = true };

            public void Intercept(IInvocation invocation)
            {
                // Matches the getter's method name, so only reads of the CurrentOperator property
                // return the operator.
                invocation.ReturnValue = invocation.Method.Name == "get_CurrentOperator" ? Operator : null;
            }
        }


        /// <summary>The editors that choose from a list (their row shows the choice's name).</summary>
        private static readonly HashSet<string> Choices = new HashSet<string>();

        private readonly HardwareRoundTripFixture _fixture;

        public HardwareRoundTripTests(HardwareRoundTripFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void Every_value_of_the_hardware_dialogs_comes_back()
        {
            // Store hands back the stored entity with its ID, which the records below use as their
            // foreign keys.
            var server = _fixture.Store(new CommunicationServer { Name = "Server" });
            var network = _fixture.Store(new Network { Name = "LAN", CommunicationServerID = server.ID });
            var controller = _fixture.Store(new AccessController { Name = "Panel", Type = AccessControllerType.ACS, NetworkID = network.ID, Address = "1", IsInitialized = true });
            var id = controller.ID;
            var device = _fixture.Store(new Device { Name = "Reader board", DisplayName = "Reader board", AccessControllerID = id });
            // two of each kind of the device's objects and two schedules: each look-up offers a choice
            foreach (var kind in new[] { DeviceObjectKind.In, DeviceObjectKind.Out, DeviceObjectKind.Credential, DeviceObjectKind.PinPad, DeviceObjectKind.PowerSupply, DeviceObjectKind.In, DeviceObjectKind.Out, DeviceObjectKind.Credential, DeviceObjectKind.PinPad, DeviceObjectKind.PowerSupply })
            {
                // Two records of each kind in total, since the array lists each kind twice, so
                // every look-up has a choice other than its current one. The kind is stored as its
                // byte value.
                _fixture.Store(new DeviceObject { DeviceID = device.ID, ObjectKind = (byte)kind, DisplayName = kind + " object", ObjectName = kind + " object", DeviceName = "Reader board" });
            }
            // Six of each object give the controller's combo boxes enough entries; Fill skips a
            // combo box with fewer than two items.
            for (var i = 1; i <= 6; i++)
            {
                _fixture.Store(new Input { Name = "Contact " + i, AccessControllerID = id });
                _fixture.Store(new Output { Name = "Relay " + i, AccessControllerID = id });
                _fixture.Store(new FunctionKey { Name = "F" + i, AccessControllerID = id });
                _fixture.Store(new ControlCommand { Name = "Command " + i, AccessControllerID = id });
                _fixture.Store(new AccessPoint { Name = "Point " + i, AccessControllerID = id });
            }
            // Both functions take an access point parameter, so choosing a function refills the
            // parameter list from the six points stored above.
            _fixture.Store(new Function { Code = 1, DisplayName = "Open", CodeAndName = "1 Open", ParameterType = ParameterType.AccessPoint });
            _fixture.Store(new Function { Code = 2, DisplayName = "Close", CodeAndName = "2 Close", ParameterType = ParameterType.AccessPoint });
            _fixture.Store(new Schedule { Name = "Office hours" });
            _fixture.Store(new Schedule { Name = "Night" });
            var board = _fixture.Store(new MainBoard { Name = "Board", AccessControllerID = id });
            _fixture.Store(new PowerSupply { Name = "Supply", AccessControllerID = id });
            _fixture.Store(new CredentialDataInput { Name = "Card reader", AccessControllerID = id });

            var services = new ServiceContainer();
            // The server proxy is registered and logged in before the permission cache is built
            // from its operator and role services; the command manager is created last, from the
            // services registered before it.
            services.AddService(_fixture.ServerProxy);
            _fixture.ServerProxy.GetService<IAuthorizationService>().Login(_fixture.ServerProxy.GetService<IOperatorProxyService>().GetById(1));
            CommandPermissionCache.Init(LoggedIn.Operator, _fixture.ServerProxy.GetService<IOperatorProxyService>(), _fixture.ServerProxy.GetService<IRoleProxyService>());
            services.AddService<IApp>(new ProxyGenerator().CreateInterfaceProxyWithoutTarget<IApp>(new LoggedIn()));
            services.AddService<ICommandManager>(CommandManager.CreatorCallback(services));
            services.AddService(ViewServicesCache.SystemImageService);
            // A color service already set by another test is kept; one is created only when none
            // exists yet.
            ViewServicesCache.SystemColorService = ViewServicesCache.SystemColorService ?? new Racs.Application.Services.Colors.SystemColorService();
            services.AddService(ViewServicesCache.SystemColorService);
            var loader = new RoundTripLoader(services);
            // As the IViewLoader, the loader opens every view and dialog the presenters show,
            // which is what lets it work their dialogs.
            services.AddService<IViewLoader>(loader);
            var manager = new RacsViewPresenterManager(services, null);
            services.AddService<IViewPresenterManager>(manager);
            // ShowView goes through the loader, which keeps the main window in MainView.
            new MainViewPresenter(services, null).ShowView();
            var window = loader.MainView;
            window.Show();
            AutomationScreensFixture.Pump();
            var failures = new List<string>();
            try
            {
                // The ribbon is a private field of the main view, so it is read by reflection; its
                // buttons are then clicked as an operator would click them.
                var ribbon = (DevExpress.XtraBars.Ribbon.RibbonControl)typeof(Views.MainView).GetField("ribbon", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window);
                // Builds a deferred click for each document; Single throws if no ribbon item, or
                // more than one, has that name.
                Func<string, Action> press = name => () => ribbon.Items.Cast<BarItem>().Single(i => i.Name == name).PerformClick();
                // No list types, so only the master list is worked; "Server" is edited if the add
                // stores nothing.
                RoundTrip("server", press("btnShowCommunicaitionServers"), "Server", loader, failures, null);
                // the only network's tabs (its controller added disabled, as the licence allows none in use, and left so), then the networks
                RoundTrip("network", press("btnNetworks"), "Panel", loader, failures, "Disabled", "AccessControllerListView",
                    "NetworkInputListView", "NetworkOutputListView", "NetworkFunctionKeyListView", "NetworkControlCommandListView");
                // The same document again, now for its master list, so the networks are added and
                // edited after the tabs above.
                RoundTrip("network", press("btnNetworks"), "LAN", loader, failures, null);
                // the controller's folders open their documents as the tree's nodes open them
                RoundTrip("main board", () => manager.CreatePresenterInstance<IMainBoardMasterDetailsViewPresenter>(id.ToString()).ShowView(ShowMode.Default,
                    new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.MaterAndDetails, Id = board.ID, Caption = "Board" }), null, loader, failures, null,
                    "MainBoardInputListView", "MainBoardOutputListView", "MainBoardFunctionKeyListView", "MainBoardControlCommandListView");
                // The null list type in front of the tab names makes WithLists work the master
                // list first and then each tab.
                RoundTrip("power supply", () => manager.CreatePresenterInstance<IPowerSupplyMasterDetailsViewPresenter>(id + "_PowerSupplies").ShowView(ShowMode.ShowOrBringToFront,
                    new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.MasterDetailsByControlerID, Id = id, Caption = "Supplies" }), "Supply", loader, failures, null,
                    null, "PowerSupplyInputListView", "PowerSupplyOutputListView", "PowerSupplyFunctionKeyListView", "PowerSupplyControlCommandListView");
                // Kept as one action because two round trips below open the same devices document.
                Action devices = () => manager.CreatePresenterInstance<IDeviceMasterDetailsViewPresenter>(id + "_Devices").ShowView(ShowMode.SingleInstance,
                    new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = id, Caption = "Devices" });
                RoundTrip("device", devices, "Reader board", loader, failures, null);
                // With no name given, Focus falls back to the first row of the device object list.
                RoundTrip("device", devices, null, loader, failures, null, "RacsNetDeviceObjectListView");
                RoundTrip("reader", () => manager.CreatePresenterInstance<ICredentialDataInputMasterDetailsViewPresenter>(id + "_Readers").ShowView(ShowMode.MdiChild,
                    new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.ForSelectedParentId, Id = id, Caption = "Readers" }, null), "Card reader", loader, failures, null);
            }
            finally
            {
                // Logout and window close run even when a step throws, so later tests find no
                // session and no window left open.
                _fixture.ServerProxy.GetService<IAuthorizationService>().Logout();
                window.Close();
            }
            // One assertion with every failure joined by line breaks, so a single run reports all
            // the mismatches.
            Assert.True(failures.Count == 0, string.Join("\n", failures));
        }

        /// <summary>
        /// Adds an object in each list of the document (the master list, or the tabs' of the types named) with every editor filled,
        /// then edits the stored one (named <paramref name="existing"/> if the add stored none); after each, the document is opened
        /// again and the edit dialog's values and the list row compared with those entered. <paramref name="keep"/>: an editor the edit leaves.
        /// </summary>
        private static void RoundTrip(string kind, Action open, string existing, RoundTripLoader loader, List<string> failures, string keep, params string[] lists)
        {
            // Values entered in the last add or edit for each list label, or null when that step
            // stored nothing.
            var enteredIn = new Dictionary<string, Dictionary<string, string>>();
            // For each label, the name by which the next step finds the row it stored.
            var names = new Dictionary<string, string>();
            // Step 1 adds, step 2 checks the add and then edits, step 3 only checks the edit; each
            // step reopens the document, so the checks read what was stored.
            for (var step = 1; step <= 3; step++)
            {
                var adding = step == 1;
                WithLists(open, lists, (listType, list) =>
                {
                    // The label is the kind alone for a master list, or the kind plus the list's
                    // type name for a tab.
                    var label = kind + (listType == null ? "" : " " + listType);
                    Dictionary<string, string> entered;
                    enteredIn.TryGetValue(label, out entered);
                    string name;
                    // Falls back to the given existing name when no step has recorded one, for
                    // example after a refused add.
                    name = names.TryGetValue(label, out name) ? name : existing;
                    var grid = (DevExpress.XtraGrid.Views.Grid.GridView)AutomationScreensFixture.Find<DevExpress.XtraGrid.GridControl>(list, "gridControl").MainView;
                    var toolbar = (ListControlToolbar)typeof(ListView).GetField("ListControlToolbar", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
                    // There is nothing to compare in step 1, or when the previous step stored
                    // nothing.
                    if (!adding && entered != null)
                    {
                        var what = label + (step == 2 ? " added" : " edited");
                        if (!Focus(grid, name))
                        {
                            failures.Add(what + ": no row named " + name + " after the document opened again");
                        }
                        else
                        {
                            var cells = grid.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Where(c => c.Visible).Select(c => grid.GetRowCellDisplayText(grid.FocusedRowHandle, c)).ToList();
                            Console.WriteLine(what + " row " + string.Join(" | ", cells));
                            var shown = new Dictionary<string, string>();
                            // The action returns false, so the edit dialog is read and then closed
                            // without saving.
                            loader.Act = dialog => { shown = Read(dialog); return false; };
                            toolbar.btnEdit.PerformClick();
                            AutomationScreensFixture.Pump();
                            Compare(what, entered, shown, cells, failures);
                        }
                    }
                    // Step 3 only checks; and when the row cannot be focused on an edit step,
                    // there is no object to edit.
                    if (step == 3 || (!adding && !Focus(grid, name)))
                    {
                        return;
                    }
                    loader.Errors.Clear();
                    entered = null;
                    // On an edit, the editor named by keep is left untouched; on an add, every
                    // editor is filled.
                    loader.Act = dialog => { entered = Fill(dialog, step, adding ? null : keep); return true; };
                    (adding ? toolbar.btnAdd : toolbar.btnEdit).PerformClick();
                    AutomationScreensFixture.Pump();
                    Console.WriteLine(label + (adding ? " add " : " edit ") + string.Join(", ", entered?.Select(p => p.Key + "=" + p.Value) ?? new string[0]) + " " + string.Join(" ", loader.Errors));
                    // without a licence an add of a kind the licence limits is refused (limits enforced): the stored object is edited
                    failures.AddRange(loader.Errors.Where(e => !adding || e.IndexOf("licen", StringComparison.OrdinalIgnoreCase) < 0).Select(e => label + (adding ? " add: " : " edit: ") + e));
                    // A failed add stores nothing, so its values are dropped; step 2 then compares
                    // nothing and edits the existing object instead.
                    if (adding && loader.Errors.Any())
                    {
                        entered = null;
                    }
                    else if (entered != null)
                    {
                        // The next row is found by the first value whose key contains "Name".
                        // Failing that, a chosen entry other than a function or parameter is used,
                        // and failing that the previous name: a text box given "R1 txtName" is
                        // looked for by that text.
                        names[label] = entered.Where(p => p.Key.IndexOf("Name", StringComparison.OrdinalIgnoreCase) >= 0).Select(p => p.Value).FirstOrDefault()
                            ?? entered.Where(p => Choices.Contains(p.Key) && !p.Key.EndsWith("Function") && !p.Key.Contains("Parameter")).Select(p => p.Value).FirstOrDefault() ?? name; // the assigned object's name
                    }
                    else if (!adding)
                    {
                        // On an edit that never ran the action, entered is still null.
                        failures.Add(label + ": no edit dialog");
                    }
                    // Stored even when null, so the next step skips its comparison.
                    enteredIn[label] = entered;
                });
            }
        }

        /// <summary>Each value entered is shown back by the edit dialog; a name, description or choice also by the list's row.</summary>
        private static void Compare(string what, Dictionary<string, string> entered, Dictionary<string, string> shown, List<string> cells, List<string> failures)
        {
            foreach (var value in entered)
            {
                string back;
                // A value missing from the edit dialog is only written to the console; a value
                // that differs is a failure.
                if (!shown.TryGetValue(value.Key, out back))
                {
                    Console.WriteLine(what + " " + value.Key + ": not in the edit dialog");
                }
                else if (back != value.Value)
                {
                    failures.Add(what + " " + value.Key + ": entered " + value.Value + ", shown " + back);
                }
                // && binds tighter than ||. A name or description fails when it equals no whole
                // cell. A non-parameter choice fails when no cell ends with it, so a cell "1 Open"
                // still matches the choice "Open".
                if ((value.Key.Contains("Name") || value.Key.Contains("Description")) && !cells.Contains(value.Value)
                    || Choices.Contains(value.Key) && !value.Key.Contains("Parameter") && !cells.Any(c => c.EndsWith(value.Value)))
                {
                    failures.Add(what + " " + value.Key + ": entered " + value.Value + ", the list's row shows " + string.Join(" | ", cells));
                }
            }
        }

        /// <summary>Opens the document, works each list (the master list, or the tabs' of the types named) and closes the document.</summary>
        private static void WithLists(Action open, string[] lists, Action<string, ListView> work)
        {
            // The document is found as the last form opened by open that was not open before it.
            var before = System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList();
            open();
            AutomationScreensFixture.Pump();
            // Last throws when open opened no new form.
            var form = System.Windows.Forms.Application.OpenForms.Cast<Form>().Except(before).Last();
            try
            {
                var master = Descendants(form).OfType<MasterDetailsView>().First();
                // An empty list of types stands for a single null entry, which means the master
                // list.
                foreach (var listType in lists.Length == 0 ? new string[] { null } : lists)
                {
                    if (listType == null)
                    {
                        work(null, (ListView)master.ListView);
                        continue;
                    }
                    // Each tab is selected in turn until a visible list of the wanted type
                    // appears; a tab's list may only show once its tab is selected.
                    foreach (var page in master.TabGroup.TabPages.Cast<DevExpress.XtraLayout.LayoutGroup>())
                    {
                        master.TabGroup.SelectedTabPage = page;
                        AutomationScreensFixture.Pump();
                        if (Descendants(master).OfType<ListView>().Any(l => l.Visible && l.GetType().Name == listType))
                        {
                            break;
                        }
                    }
                    // First throws if no list of that type exists in the document.
                    work(listType, Descendants(master).OfType<ListView>().First(l => l.GetType().Name == listType));
                }
            }
            finally
            {
                // The document is closed even when a step fails, so the next step opens it afresh.
                form.Close();
                AutomationScreensFixture.Pump();
            }
        }

        private static bool Focus(DevExpress.XtraGrid.Views.Grid.GridView grid, string name)
        {
            // the row of that name first (another row may show it as its parent's name), else a row showing it
            foreach (var nameOnly in new[] { true, false })
            {
                // The row index is used directly as the row handle, and rows are searched from the
                // top.
                for (var i = 0; i < grid.DataRowCount; i++)
                {
                    // The first pass matches only the Name column and the second any column; a
                    // null name matches row 0.
                    if (name == null || grid.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Any(c => (!nameOnly || c.FieldName == "Name") && grid.GetRowCellDisplayText(i, c) == name))
                    {
                        grid.FocusedRowHandle = i;
                        // Pumping lets the focused row reach the toolbar before its buttons are
                        // clicked.
                        grid.SelectRow(i);
                        AutomationScreensFixture.Pump();
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>The dialog's editors, each tab of its layouts shown in turn (an editor on a hidden tab is not visible).</summary>
        private static void EachTab(Form dialog, Action visit)
        {
            // The first visit covers the editors already shown before any tab is switched.
            visit();
            // Layout tab groups are not controls, so they are collected from the fields of each
            // user control by reflection; Distinct drops a group referenced twice.
            var groups = Descendants(dialog).Where(c => c is UserControl).SelectMany(c => c.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Select(f => f.GetValue(c)))
                .OfType<DevExpress.XtraLayout.TabbedControlGroup>().Distinct().ToList();
            foreach (var group in groups)
            {
                // Each tab is shown in turn so that the editors on it become visible to visit.
                foreach (var page in group.TabPages.Cast<DevExpress.XtraLayout.LayoutGroup>().ToList())
                {
                    group.SelectedTabPage = page;
                    AutomationScreensFixture.Pump();
                    visit();
                }
            }
            // Plain tab controls are controls, so they are found directly among the dialog's
            // descendants.
            foreach (var tabs in Descendants(dialog).OfType<DevExpress.XtraTab.XtraTabControl>().ToList())
            {
                foreach (var page in tabs.TabPages.Cast<DevExpress.XtraTab.XtraTabPage>().ToList())
                {
                    tabs.SelectedTabPage = page;
                    AutomationScreensFixture.Pump();
                    visit();
                }
            }
        }

        /// <summary>Gives each enabled editor shown a value of its own (a text, a number, a flipped box, a later choice, a date with time).</summary>
        private static Dictionary<string, string> Fill(Form dialog, int round, string keep)
        {
            var entered = new Dictionary<string, string>();
            // twice: a choice made enables other editors (a function its parameter and authorization boxes); a function before
            // its parameter, as the operator chooses them (a function chosen fills its parameter list anew)
            EachTab(dialog, () =>
            {
                // The second pass looks for editors again and so reaches those that a first-pass
                // choice enabled. Keys already entered are skipped, which also stops repeated tab
                // visits from refilling an editor.
                for (var pass = 0; pass < 2; pass++)
                foreach (var editor in Editors(dialog).Where(e => e.Enabled && !entered.ContainsKey(Key(e)) && Key(e) != keep).OrderBy(e => Key(e).EndsWith("Function") ? 0 : 1).ToList())
                {
                    // Enabled is checked again because an editor changed earlier in this pass may
                    // have disabled it.
                    if (!editor.Enabled)
                    {
                        continue; // locked by a value given before (an authorization box asks authentication)
                    }
                    // The number of values entered so far, so that each editor in a round gets
                    // different numbers.
                    var index = entered.Count;
                    switch (editor)
                    {
                        // Read-only editors are neither changed nor recorded.
                        case BaseEdit edit when edit.Properties.ReadOnly:
                            continue;
                        case CheckEdit check:
                            check.Checked = !check.Checked;
                            break;
                        case ComboBoxEditBase combo:
                            // The item count comes from the inner ComboBox; First throws if there
                            // is none, and with fewer than two items there is nothing else to
                            // choose.
                            var count = combo.Controls.OfType<ComboBox>().First().Items.Count;
                            if (count < 2)
                            {
                                continue;
                            }
                            // The last item, or the one before it when the last is already chosen:
                            // with 5 items and index 4 selected, index 3 is chosen.
                            combo.SelectedIndex = combo.SelectedIndex != count - 1 ? count - 1 : count - 2;
                            break;
                        case SpinEdit spin:
                            // A range of zero to zero is taken as unbounded, with 1000 used as the
                            // ceiling.
                            var max = spin.Properties.MaxValue == 0 && spin.Properties.MinValue == 0 ? 1000m : spin.Properties.MaxValue;
                            // The value rises by round plus index up to the maximum; if that
                            // changes nothing, it falls by round, but not below the minimum. Value
                            // 10, round 1, index 2 gives 13; a value already at 1000 of 1000 gives
                            // 999.
                            spin.Value = Math.Min(max, spin.Value + round + index) == spin.Value ? Math.Max(spin.Properties.MinValue, spin.Value - round) : Math.Min(max, spin.Value + round + index);
                            break;
                        case DateEdit date:
                            // Month and hour move with round, day and minute with index, so every
                            // editor and round gets its own value.
                            date.DateTime = new DateTime(2026, 3 + round, 4 + index, 5 + round, 6 + index, 0);
                            break;
                        case TimeEdit time:
                            // With round 1 and index 0, the time is today at 06:06.
                            time.Time = DateTime.Today + new TimeSpan(5 + round, 6 + index, 0);
                            break;
                        // DateEdit and TimeEdit derive from TextEdit, so they must be matched
                        // before this case.
                        case TextEdit text:
                            text.Text = NewText(text.Text, text.Name, round, index);
                            break;
                        case TextBox box when !box.ReadOnly:
                            box.Text = NewText(box.Text, box.Name, round, index);
                            break;
                        case CheckBox box:
                            box.Checked = !box.Checked;
                            break;
                        case ComboBox box:
                            // the plain dialogs' lists start with an empty entry
                            var other = Enumerable.Range(0, box.Items.Count).Reverse().Where(i => i != box.SelectedIndex && box.Items[i].ToString() != "").ToList();
                            if (other.Count == 0)
                            {
                                continue;
                            }
                            box.SelectedIndex = other[0];
                            break;
                        case NumericUpDown number:
                            // Adds one, or wraps to the minimum when one more would pass the
                            // maximum.
                            number.Value = number.Value + 1 <= number.Maximum ? number.Value + 1 : number.Minimum;
                            break;
                        // Any other control is neither changed nor recorded.
                        default:
                            continue;
                    }
                    AutomationScreensFixture.Pump();
                    // The value is read back from the editor rather than taken from the value set,
                    // so any formatting the editor applies is what gets compared.
                    entered[Key(editor)] = Value(editor);
                    if (editor is ComboBoxEditBase || editor is ComboBox)
                    {
                        // The set is static, so a choice key stays known to Compare and RoundTrip
                        // for every later round trip in this class.
                        Choices.Add(Key(editor));
                    }
                }
            });
            return entered;
        }

        /// <summary>Each editor's value, on every tab.</summary>
        private static Dictionary<string, string> Read(Form dialog)
        {
            var shown = new Dictionary<string, string>();
            EachTab(dialog, () =>
            {
                foreach (var editor in Editors(dialog))
                {
                    // Every editor is read, disabled ones too; a key seen on a later tab
                    // overwrites the earlier value.
                    shown[Key(editor)] = Value(editor);
                }
            });
            return shown;
        }

        /// <summary>A number for a number, an address for an address, else a text naming the field and round.</summary>
        private static string NewText(string text, string name, int round, int index)
        {
            int number;
            if (int.TryParse(text, out number))
            {
                // With text "5", round 2 and index 3, the result is "10".
                return (number + round + index).ToString(CultureInfo.InvariantCulture);
            }
            if (System.Text.RegularExpressions.Regex.IsMatch(text ?? "", @"^\d+\.\d+\.\d+\.\d+$"))
            {
                return "10.1." + round + "." + index;
            }
            // Any other text becomes, for example, "R1 txtName", which is unique per editor name
            // and round.
            return "R" + round + " " + name;
        }

        private static string Value(Control editor)
        {
            // Checked boxes, combos, dates and times are matched before the general BaseEdit case
            // so that each gets its own form.
            switch (editor)
            {
                case CheckEdit check: return check.Checked.ToString();
                case ComboBoxEditBase combo: return combo.Text;
                // The "s" format is sortable and culture-free, so the entered and shown dates
                // compare as equal strings.
                case DateEdit date: return date.DateTime.ToString("s");
                case TimeEdit time: return time.Time.TimeOfDay.ToString();
                case BaseEdit edit: return edit.Text;
                case CheckBox box: return box.Checked.ToString();
                case ComboBox box: return box.Text;
                // Formatted with the invariant culture so that the strings do not depend on the
                // machine's locale.
                case NumericUpDown number: return number.Value.ToString(CultureInfo.InvariantCulture);
                default: return editor.Text;
            }
        }

        /// <summary>
        /// An unnamed editor is keyed by its parent's name and its position, for example
        /// "panel1/2", which stays stable while the order of the controls does not change.
        /// </summary>
        private static string Key(Control editor) => editor.Name != "" ? editor.Name : editor.Parent?.Name + "/" + editor.Parent?.Controls.IndexOf(editor);

        /// <summary>The editors shown (an editor's own inner control is no editor of its own).</summary>
        private static IEnumerable<Control> Editors(Control root) =>
            root.Controls.Cast<Control>().Where(c => c.Visible).SelectMany(c =>
                c is BaseEdit || c is TextBox || c is CheckBox || c is ComboBox || c is NumericUpDown ? new[] { c } :
                c is DevExpress.XtraGrid.GridControl || c is ListView ? new Control[0] : Editors(c));

        /// <summary>
        /// Depth-first, each control listed before its children, with hidden controls included.
        /// </summary>
        private static IEnumerable<Control> Descendants(Control control) =>
            control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
    }
}
