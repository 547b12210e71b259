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
            public readonly List<string> Errors = new List<string>();
            public Func<Form, bool> Act;

            public RoundTripLoader(Dratara.Application.Services.Core.IServiceProvider services)
            {
                Services = services;
            }

            public override void LoadDialog(IBaseViewPresenter viewPresenter)
            {
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    var dialog = (viewPresenter.View as Control)?.FindForm();
                    if (dialog != null && dialog.Visible)
                    {
                        timer.Stop();
                        last = viewPresenter;
                        var act = Act;
                        Act = null;
                        if (act != null && act(dialog))
                        {
                            Descendants(dialog).OfType<SimpleButton>().FirstOrDefault(b => b.Name == "btnOK" && b.Enabled && b.Visible)?.PerformClick();
                            AutomationScreensFixture.Pump();
                        }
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

            public override bool QueryConfirmation(string message, string caption) => true;

            private IBaseViewPresenter last;

            /// <summary>An error box, with the exception of the dialog's presenter behind it.</summary>
            public override void ShowError(string message, string caption = null)
            {
                var cause = last?.GetType().GetProperty("LastException", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.GetValue(last) as Exception;
                Errors.Add("error box: " + message + " (" + cause?.GetType().Name + " " + (cause?.InnerException?.InnerException ?? cause?.InnerException ?? cause)?.Message + ")");
            }

            public override void ShowWarning(string message, string caption = null) => Errors.Add("warning box: " + message);
        }

        private class LoggedIn : IInterceptor
        {
            public static readonly Dratara.Domain.Security.Entities.Operator Operator = new Dratara.Domain.Security.Entities.Operator { ID = 1, Login = "admin", IsInBuild = true };

            public void Intercept(IInvocation invocation)
            {
                invocation.ReturnValue = invocation.Method.Name == "get_CurrentOperator" ? Operator : null;
            }
        }

        /// <summary>
        /// Left (see the README): a main board output's priority, timer and pattern, which no main board output holds (its entity
        /// and table have no such values, no file says where they are kept).
        /// </summary>
        private static readonly string[] Left =
        {
            "main board MainBoardOutputListView Priority", "main board MainBoardOutputListView OutputTimer", "main board MainBoardOutputListView Pattern",
        };

        private readonly HardwareRoundTripFixture _fixture;

        public HardwareRoundTripTests(HardwareRoundTripFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void Every_value_of_the_hardware_dialogs_comes_back()
        {
            var server = _fixture.Store(new CommunicationServer { Name = "Server" });
            var network = _fixture.Store(new Network { Name = "LAN", CommunicationServerID = server.ID });
            var controller = _fixture.Store(new AccessController { Name = "Panel", Type = AccessControllerType.ACS, NetworkID = network.ID, Address = "1", IsInitialized = true });
            var id = controller.ID;
            var device = _fixture.Store(new Device { Name = "Reader board", DisplayName = "Reader board", AccessControllerID = id });
            // two of each kind of the device's objects and two schedules: each look-up offers a choice
            foreach (var kind in new[] { DeviceObjectKind.In, DeviceObjectKind.Out, DeviceObjectKind.Credential, DeviceObjectKind.PinPad, DeviceObjectKind.PowerSupply, DeviceObjectKind.In, DeviceObjectKind.Out, DeviceObjectKind.Credential, DeviceObjectKind.PinPad, DeviceObjectKind.PowerSupply })
            {
                _fixture.Store(new DeviceObject { DeviceID = device.ID, ObjectKind = (byte)kind, DisplayName = kind + " object", ObjectName = kind + " object", DeviceName = "Reader board" });
            }
            for (var i = 1; i <= 2; i++)
            {
                _fixture.Store(new Input { Name = "Contact " + i, AccessControllerID = id });
                _fixture.Store(new Output { Name = "Relay " + i, AccessControllerID = id });
                _fixture.Store(new FunctionKey { Name = "F" + i, AccessControllerID = id });
                _fixture.Store(new ControlCommand { Name = "Command " + i, AccessControllerID = id });
                _fixture.Store(new AccessPoint { Name = "Point " + i, AccessControllerID = id });
            }
            _fixture.Store(new Schedule { Name = "Office hours" });
            _fixture.Store(new Schedule { Name = "Night" });
            var board = _fixture.Store(new MainBoard { Name = "Board", AccessControllerID = id });
            _fixture.Store(new PowerSupply { Name = "Supply", AccessControllerID = id });
            _fixture.Store(new CredentialDataInput { Name = "Card reader", AccessControllerID = id });

            var services = new ServiceContainer();
            services.AddService(_fixture.ServerProxy);
            _fixture.ServerProxy.GetService<IAuthorizationService>().Login(_fixture.ServerProxy.GetService<IOperatorProxyService>().GetById(1));
            CommandPermissionCache.Init(LoggedIn.Operator, _fixture.ServerProxy.GetService<IOperatorProxyService>(), _fixture.ServerProxy.GetService<IRoleProxyService>());
            services.AddService<IApp>(new ProxyGenerator().CreateInterfaceProxyWithoutTarget<IApp>(new LoggedIn()));
            services.AddService<ICommandManager>(CommandManager.CreatorCallback(services));
            services.AddService(ViewServicesCache.SystemImageService);
            ViewServicesCache.SystemColorService = ViewServicesCache.SystemColorService ?? new Racs.Application.Services.Colors.SystemColorService();
            services.AddService(ViewServicesCache.SystemColorService);
            var loader = new RoundTripLoader(services);
            services.AddService<IViewLoader>(loader);
            var manager = new RacsViewPresenterManager(services, null);
            services.AddService<IViewPresenterManager>(manager);
            new MainViewPresenter(services, null).ShowView();
            var window = loader.MainView;
            window.Show();
            AutomationScreensFixture.Pump();
            var failures = new List<string>();
            try
            {
                var ribbon = (DevExpress.XtraBars.Ribbon.RibbonControl)typeof(Views.MainView).GetField("ribbon", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window);
                Func<string, Action> press = name => () => ribbon.Items.Cast<BarItem>().Single(i => i.Name == name).PerformClick();
                RoundTrip("server", press("btnShowCommunicaitionServers"), null, "Server", loader, failures);
                RoundTrip("network", press("btnNetworks"), null, "LAN", loader, failures);
                RoundTrip("network controller", press("btnNetworks"), "AccessControllerListView", "Panel", loader, failures, "Disabled");
                // the controller's folders open their documents as the tree's nodes open them
                Action mainBoard = () => manager.CreatePresenterInstance<IMainBoardMasterDetailsViewPresenter>(id.ToString()).ShowView(ShowMode.Default,
                    new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.MaterAndDetails, Id = board.ID, Caption = "Board" });
                foreach (var list in new[] { "MainBoardInputListView", "MainBoardOutputListView", "MainBoardFunctionKeyListView", "MainBoardControlCommandListView" })
                {
                    RoundTrip("main board " + list, mainBoard, list, null, loader, failures);
                }
                RoundTrip("power supply", () => manager.CreatePresenterInstance<IPowerSupplyMasterDetailsViewPresenter>(id + "_PowerSupplies").ShowView(ShowMode.ShowOrBringToFront,
                    new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.MasterDetailsByControlerID, Id = id, Caption = "Supplies" }), null, "Supply", loader, failures);
                RoundTrip("device", () => manager.CreatePresenterInstance<IDeviceMasterDetailsViewPresenter>(id + "_Devices").ShowView(ShowMode.SingleInstance,
                    new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = id, Caption = "Devices" }), null, "Reader board", loader, failures);
                RoundTrip("reader", () => manager.CreatePresenterInstance<ICredentialDataInputMasterDetailsViewPresenter>(id + "_Readers").ShowView(ShowMode.MdiChild,
                    new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.ForSelectedParentId, Id = id, Caption = "Readers" }, null), null, "Card reader", loader, failures);
            }
            finally
            {
                _fixture.ServerProxy.GetService<IAuthorizationService>().Logout();
                window.Close();
            }
            Assert.True(failures.Count == 0, string.Join("\n", failures));
        }

        /// <summary>
        /// Adds an object in the document's list (the master list, or the one of the type named) with every editor filled, then
        /// edits the stored one (named <paramref name="existing"/> if the add stored none); each time the document is opened again
        /// and the edit dialog's values compared with those entered.
        /// </summary>
        private static void RoundTrip(string kind, Action open, string listType, string existing, RoundTripLoader loader, List<string> failures, string keep = null)
        {
            Dictionary<string, string> entered = null;
            var name = existing;
            for (var round = 1; round <= 2; round++)
            {
                var r = round;
                WithList(open, listType, list =>
                {
                    var grid = (DevExpress.XtraGrid.Views.Grid.GridView)AutomationScreensFixture.Find<DevExpress.XtraGrid.GridControl>(list, "gridControl").MainView;
                    var toolbar = (ListControlToolbar)typeof(ListView).GetField("ListControlToolbar", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
                    var adding = r == 1;
                    if (!adding && !Focus(grid, name))
                    {
                        failures.Add(kind + ": no row " + name);
                        return;
                    }
                    loader.Errors.Clear();
                    loader.Act = dialog => { entered = Fill(dialog, r, r == 1 ? null : keep); return true; };
                    (adding ? toolbar.btnAdd : toolbar.btnEdit).PerformClick();
                    AutomationScreensFixture.Pump();
                    Console.WriteLine(kind + (adding ? " add " : " edit ") + string.Join(", ", entered?.Select(p => p.Key + "=" + p.Value) ?? new string[0]) + " " + string.Join(" ", loader.Errors));
                    // without a licence an add of a kind the licence limits is refused (limits enforced): the stored object is edited
                    failures.AddRange(loader.Errors.Where(e => !adding || e.IndexOf("licen", StringComparison.OrdinalIgnoreCase) < 0).Select(e => kind + (adding ? " add: " : " edit: ") + e));
                });
                if (entered == null)
                {
                    // a kind the document offers no add for (the controller reports its boards and devices): the stored one is edited
                    if (round == 1)
                    {
                        continue;
                    }
                    failures.Add(kind + ": no edit dialog");
                    return;
                }
                var stored = entered.Where(p => p.Key.IndexOf("Name", StringComparison.OrdinalIgnoreCase) >= 0 && !p.Value.StartsWith("#")).Select(p => p.Value).FirstOrDefault()
                    ?? entered.Where(p => p.Key.Contains("Assigned") || p.Key == "OutpuNumber").Select(p => p.Value).FirstOrDefault(); // an assigned object's name
                if (round == 1 && loader.Errors.Any())
                {
                    continue;
                }
                name = stored ?? name;
                var shown = new Dictionary<string, string>();
                var row = "";
                WithList(open, listType, list =>
                {
                    var grid = (DevExpress.XtraGrid.Views.Grid.GridView)AutomationScreensFixture.Find<DevExpress.XtraGrid.GridControl>(list, "gridControl").MainView;
                    var toolbar = (ListControlToolbar)typeof(ListView).GetField("ListControlToolbar", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
                    if (!Focus(grid, name))
                    {
                        return;
                    }
                    row = string.Join(" | ", grid.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Where(c => c.Visible).Select(c => c.FieldName + "=" + grid.GetRowCellDisplayText(grid.FocusedRowHandle, c)));
                    loader.Act = dialog => { shown = Read(dialog); return false; };
                    toolbar.btnEdit.PerformClick();
                    AutomationScreensFixture.Pump();
                });
                Console.WriteLine(kind + " row " + row);
                if (row == "")
                {
                    failures.Add(kind + " round " + round + ": no row named " + name + " after the document opened again");
                    continue;
                }
                foreach (var value in entered)
                {
                    string back;
                    if (Left.Contains(kind + " " + value.Key))
                    {
                        Console.WriteLine(kind + " " + value.Key + ": left, entered " + value.Value + ", shown " + (shown.TryGetValue(value.Key, out back) ? back : null));
                    }
                    else if (!shown.TryGetValue(value.Key, out back))
                    {
                        Console.WriteLine(kind + " " + value.Key + ": not in the edit dialog");
                    }
                    else if (back != value.Value)
                    {
                        failures.Add(kind + " round " + round + " " + value.Key + ": entered " + value.Value + ", shown " + back);
                    }
                }
            }
        }

        /// <summary>Opens the document, works the list (the master list or the tab's of the type named) and closes the document.</summary>
        private static void WithList(Action open, string listType, Action<ListView> work)
        {
            var before = System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList();
            open();
            AutomationScreensFixture.Pump();
            var form = System.Windows.Forms.Application.OpenForms.Cast<Form>().Except(before).Last();
            try
            {
                var master = Descendants(form).OfType<MasterDetailsView>().First();
                if (listType != null)
                {
                    foreach (var page in master.TabGroup.TabPages.Cast<DevExpress.XtraLayout.LayoutGroup>())
                    {
                        master.TabGroup.SelectedTabPage = page;
                        AutomationScreensFixture.Pump();
                        if (Descendants(master).OfType<ListView>().Any(l => l.Visible && l.GetType().Name == listType))
                        {
                            break;
                        }
                    }
                }
                work(listType == null ? (ListView)master.ListView : Descendants(master).OfType<ListView>().First(l => l.GetType().Name == listType));
            }
            finally
            {
                form.Close();
                AutomationScreensFixture.Pump();
            }
        }

        private static bool Focus(DevExpress.XtraGrid.Views.Grid.GridView grid, string name)
        {
            for (var i = 0; i < grid.DataRowCount; i++)
            {
                if (grid.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Any(c => grid.GetRowCellDisplayText(i, c) == name))
                {
                    grid.FocusedRowHandle = i;
                    grid.SelectRow(i);
                    AutomationScreensFixture.Pump();
                    return true;
                }
            }
            return false;
        }

        /// <summary>The dialog's editors, each tab of its layouts shown in turn (an editor on a hidden tab is not visible).</summary>
        private static void EachTab(Form dialog, Action visit)
        {
            visit();
            var groups = Descendants(dialog).SelectMany(c => c.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Select(f => f.GetValue(c)))
                .OfType<DevExpress.XtraLayout.TabbedControlGroup>().Distinct().ToList();
            foreach (var group in groups)
            {
                foreach (var page in group.TabPages.Cast<DevExpress.XtraLayout.LayoutGroup>().ToList())
                {
                    group.SelectedTabPage = page;
                    AutomationScreensFixture.Pump();
                    visit();
                }
            }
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
            EachTab(dialog, () =>
            {
                foreach (var editor in Editors(dialog).Where(e => e.Enabled && !entered.ContainsKey(Key(e)) && Key(e) != keep).ToList())
                {
                    var index = entered.Count;
                    switch (editor)
                    {
                        case BaseEdit edit when edit.Properties.ReadOnly:
                            continue;
                        case CheckEdit check:
                            check.Checked = !check.Checked;
                            break;
                        case ComboBoxEditBase combo:
                            var count = combo.Controls.OfType<ComboBox>().First().Items.Count;
                            if (count < 2)
                            {
                                continue;
                            }
                            combo.SelectedIndex = combo.SelectedIndex != count - 1 ? count - 1 : count - 2;
                            break;
                        case SpinEdit spin:
                            var max = spin.Properties.MaxValue == 0 && spin.Properties.MinValue == 0 ? 1000m : spin.Properties.MaxValue;
                            spin.Value = Math.Min(max, spin.Value + round + index) == spin.Value ? Math.Max(spin.Properties.MinValue, spin.Value - round) : Math.Min(max, spin.Value + round + index);
                            break;
                        case DateEdit date:
                            date.DateTime = new DateTime(2026, 3 + round, 4 + index, 5 + round, 6 + index, 0);
                            break;
                        case TimeEdit time:
                            time.Time = DateTime.Today + new TimeSpan(5 + round, 6 + index, 0);
                            break;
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
                            if (box.Items.Count < 2)
                            {
                                continue;
                            }
                            box.SelectedIndex = box.SelectedIndex != box.Items.Count - 1 ? box.Items.Count - 1 : box.Items.Count - 2;
                            break;
                        case NumericUpDown number:
                            number.Value = number.Value + 1 <= number.Maximum ? number.Value + 1 : number.Minimum;
                            break;
                        default:
                            continue;
                    }
                    AutomationScreensFixture.Pump();
                    entered[Key(editor)] = Value(editor);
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
                    if (Environment.GetEnvironmentVariable("RTDEBUG") != null) Console.WriteLine("  " + dialog.GetType().Name + " " + Key(editor) + " " + editor.GetType().Name + " enabled " + editor.Enabled + " ro " + ((editor as BaseEdit)?.Properties.ReadOnly ?? (editor as TextBox)?.ReadOnly) + " = " + Value(editor) + " items " + (editor as ComboBoxEditBase)?.Controls.OfType<ComboBox>().First().Items.Count);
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
                return (number + round + index).ToString(CultureInfo.InvariantCulture);
            }
            if (System.Text.RegularExpressions.Regex.IsMatch(text ?? "", @"^\d+\.\d+\.\d+\.\d+$"))
            {
                return "10.1." + round + "." + index;
            }
            return "R" + round + " " + name;
        }

        private static string Value(Control editor)
        {
            switch (editor)
            {
                case CheckEdit check: return check.Checked.ToString();
                case ComboBoxEditBase combo: return combo.Text;
                case DateEdit date: return date.DateTime.ToString("s");
                case TimeEdit time: return time.Time.TimeOfDay.ToString();
                case BaseEdit edit: return edit.Text;
                case CheckBox box: return box.Checked.ToString();
                case ComboBox box: return box.Text;
                case NumericUpDown number: return number.Value.ToString(CultureInfo.InvariantCulture);
                default: return editor.Text;
            }
        }

        private static string Key(Control editor) => editor.Name != "" ? editor.Name : editor.Parent?.Name + "/" + editor.Parent?.Controls.IndexOf(editor);

        /// <summary>The editors shown (an editor's own inner control is no editor of its own).</summary>
        private static IEnumerable<Control> Editors(Control root) =>
            root.Controls.Cast<Control>().Where(c => c.Visible).SelectMany(c =>
                c is BaseEdit || c is TextBox || c is CheckBox || c is ComboBox || c is NumericUpDown ? new[] { c } :
                c is DevExpress.XtraGrid.GridControl || c is ListView ? new Control[0] : Editors(c));

        private static IEnumerable<Control> Descendants(Control control) =>
            control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
    }
}
