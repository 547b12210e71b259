using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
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
    /// <summary>
    /// The hardware documents (servers, networks, controllers, doors, points, zones, automation, commands, alarm zones, CCTV,
    /// maps, KONE, virtual controllers and terminals) opened from the main window's ribbon: every enabled, visible button of
    /// their lists' toolbars and menus (a menu item the toolbar repeats pressed once), on each tab and the master list, pressed;
    /// the dialogs filled and confirmed, deletes confirmed. Licence limits refuse adds (no licence): noted, not failures.
    /// </summary>
    public class HardwareDocumentsSweepTests : IClassFixture<AutomationScreensFixture>
    {
        private static readonly Regex Scope = new Regex("^(btnShowCommunicaitionServers|btnNetworks|btnAccessDoors|btnAccessPoints|btnAccessZones|btnGlobalAccessZones|btnAttendanceZones|BtnVisitZones|btnAssetReturnControlZones|btnPerimeterZones|btnAutomationPoints|btnCompositeCommand|btnAlarmZones|btnCctvDevices|btnGraphicsMap|btnVirtualControllerServers|btnKone.*|btn.*Terminal|btnOtisFloors|btnPortElevatorSystemFactorTypeMapping)$");

        private static readonly string[] Left =
        {
            "IAccessControllerHardwareResourcesConfigurationViewPresenter", "IFireProtectionSystemTerminalInitializationViewPresenter", "ISynchronizationMasterDetailsViewPresenter",
            // the alarm system terminals' initialize and the key depositors' set clock are offered only with a row focused (none stored here)
        };

        /// <summary>
        /// Left (see the README): a terminal's add in its ribbon document with no row is refused (no virtual controller to name), a
        /// PORT or hire terminal's stored with no device chosen names none; a feeder added from its ribbon document names no POS terminal;
        /// the servers document's networks tab keeps its networks' inputs, outputs, function keys and control commands lists hidden
        /// (no network given; the sweep presses them, their add's OK shows the adding error); the controller search needs a running
        /// communication server; a map's editor with no map; an automation point's edit stored with a schedule the store refuses; the composite command's
        /// remote command dialog the sweep can't fill; the controller licence dialog's file, picked only in a file dialog; a server
        /// holding a virtual controller isn't deleted; a directory container, named by the one chosen from the directory (none here).
        /// </summary>
        private static readonly string[] LeftFailures =
        {
            "btnAdd 'Add': error box: AddingErrorText ( )", "VirtualTerminal_VirtualController_VirtualControllerID", "Feeder_VirtualTerminal_PosTerminalID", "bEnrollDevices",
            "btnShowCommunicaitionServers NetworkInputListView btnAdd", "btnShowCommunicaitionServers NetworkOutputListView btnAdd",
            "btnShowCommunicaitionServers NetworkFunctionKeyListView btnAdd", "btnShowCommunicaitionServers NetworkControlCommandListView btnAdd",
            "EditMap", "AutomationPoint_Schedule_ScheduleID", "CompositeCommandRemoteCommandAddView", "The function is required.",
            "VirtualControllerServerListView btnDelete", "Load the controller's licence file.", "DirectoryServiceVirtualTerminalContainerAddView shows NameIsRequired",
        };

        /// <summary>The program's loader: notes the error and warning boxes, fills a dialog's empty fields and confirms it.</summary>
        private class HardwareDocumentsSweepLoader : ViewLoader
        {
            public readonly List<string> Errors = new List<string>();
            public string Current = "";
            public int Dialogs;

            public HardwareDocumentsSweepLoader(Dratara.Application.Services.Core.IServiceProvider services)
            {
                Services = services;
            }

            public override void LoadDialog(IBaseViewPresenter viewPresenter)
            {
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    var dialog = (viewPresenter.View as Control)?.FindForm();
                    if (dialog != null && dialog.Visible)
                    {
                        timer.Stop();
                        Dialogs++;
                        LastPresenter = viewPresenter;
                        ShownError(dialog, Errors, Current + " " + viewPresenter.GetType().Name);
                        Fill(dialog);
                        Descendants(dialog).OfType<DevExpress.XtraEditors.SimpleButton>().FirstOrDefault(b => b.Name == "btnOK" && b.Enabled && b.Visible)?.PerformClick();
                        AutomationScreensFixture.Pump();
                        ShownError(dialog, Errors, Current + " " + viewPresenter.GetType().Name + " OK");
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

            public object LastPresenter;
            public Exception Last => LastPresenter?.GetType().GetProperty("LastException", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.GetValue(LastPresenter) as Exception;
            public readonly List<string> Refused = new List<string>();

            /// <summary>An error box is a failure, but for a licence limit (no licence: limits enforced) and the communication service missing.</summary>
            public override void ShowError(string message, string caption = null)
            {
                var cause = Last?.GetType().Name == "LicenseLimitExceededException" || message.StartsWith("The communication service") ? Refused : Errors;
                cause.Add(Current + ": error box: " + message + " (" + Last?.GetType().Name + " " + (Last?.InnerException?.InnerException ?? Last?.InnerException ?? Last)?.Message + ")");
                LastPresenter = null;
            }

            public override void ShowWarning(string message, string caption = null) => Errors.Add(Current + ": warning box: " + message);
        }

        private class LoggedIn : IInterceptor
        {
            public static readonly Dratara.Domain.Security.Entities.Operator Operator = new Dratara.Domain.Security.Entities.Operator { ID = 1, Login = "admin", IsInBuild = true };

            public void Intercept(IInvocation invocation)
            {
                invocation.ReturnValue = invocation.Method.Name == "get_CurrentOperator" ? Operator : null;
            }
        }

        private readonly AutomationScreensFixture _fixture;

        public HardwareDocumentsSweepTests(AutomationScreensFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void Every_button_of_the_hardware_documents_runs()
        {
            var server = _fixture.Store(new CommunicationServer { Name = "Server" });
            var network = _fixture.Store(new Network { Name = "LAN", CommunicationServerID = server.ID });
            var controller = _fixture.Store(new AccessController { Name = "C1", NetworkID = network.ID });
            _fixture.Store(new AccessDoor { Name = "Gate", AccessControllerID = controller.ID });
            _fixture.Store(new AccessZone { Name = "Lobby", AccessControllerID = controller.ID });
            _fixture.Store(new AlarmZone { Name = "Vault", AccessControllerID = controller.ID });
            _fixture.Store(new AutomationPoint { Name = "Lights", AccessControllerID = controller.ID });
            // one free input, output, function key and control command for each tab that assigns one
            for (var i = 0; i < 6; i++)
            {
                _fixture.Store(new Input { Name = "Contact " + i, AccessControllerID = controller.ID });
                _fixture.Store(new Output { Name = "Relay " + i, AccessControllerID = controller.ID });
                _fixture.Store(new FunctionKey { Name = "F" + i, AccessControllerID = controller.ID });
                _fixture.Store(new ControlCommand { Name = "Command " + i, AccessControllerID = controller.ID });
            }
            _fixture.Store(new AccessPoint { Name = "Turnstile", AccessControllerID = controller.ID });
            // the networks document's controllers tab deletes one of the two: the other's inputs, outputs, keys and commands are
            // offered on its next tabs (with none offered, their adds' OK stored nothing chosen and was refused)
            var spare = _fixture.Store(new AccessController { Name = "C2", NetworkID = network.ID });
            _fixture.Store(new Input { Name = "Spare contact", AccessControllerID = spare.ID });
            _fixture.Store(new Output { Name = "Spare relay", AccessControllerID = spare.ID });
            _fixture.Store(new FunctionKey { Name = "Spare key", AccessControllerID = spare.ID });
            _fixture.Store(new ControlCommand { Name = "Spare command", AccessControllerID = spare.ID });
            var controllers = _fixture.Store(new VirtualControllerServer { Name = "Controllers", CommunicationServerID = server.ID });
            _fixture.Store(new FpsSchrackVirtualTerminal { Name = "Hall panel", VirtualControllerID = _fixture.Store(new VirtualController { Name = "Schrack",
                Type = VirtualControllerTypes.FPS_SCHRACK_VIRTUAL_CONTROLLER, IsFireProtectionSystem = true, VirtualControllerServerID = controllers.ID }).ID });
            _fixture.Store(new Dratara.Infrastructure.Cctv.Persistance.CctvDevice { Name = "Yard camera", Provider = "Driver not installed", Address = "127.0.0.1", Port = 1 });
            _fixture.Store(new Schedule { Name = "Office hours" });
            // a composite command listed: the one added goes to its server (an empty list of all names none and refuses), Execute runs it
            _fixture.Store(new CompositeCommand { Name = "Lights off", CommunicationServerID = server.ID });

            var services = new ServiceContainer();
            services.AddService(_fixture.ServerProxy);
            _fixture.ServerProxy.GetService<IAuthorizationService>().Login(_fixture.ServerProxy.GetService<IOperatorProxyService>().GetById(1));
            CommandPermissionCache.Init(LoggedIn.Operator, _fixture.ServerProxy.GetService<IOperatorProxyService>(), _fixture.ServerProxy.GetService<IRoleProxyService>());
            services.AddService<IApp>(new ProxyGenerator().CreateInterfaceProxyWithoutTarget<IApp>(new LoggedIn()));
            services.AddService<ICommandManager>(CommandManager.CreatorCallback(services));
            services.AddService(ViewServicesCache.SystemImageService);
            ViewServicesCache.SystemColorService = ViewServicesCache.SystemColorService ?? new Racs.Application.Services.Colors.SystemColorService();
            services.AddService(ViewServicesCache.SystemColorService);
            var loader = new HardwareDocumentsSweepLoader(services);
            services.AddService<IViewLoader>(loader);
            services.AddService<IViewPresenterManager>(new RacsViewPresenterManager(services, null));
            new MainViewPresenter(services, null).ShowView();
            var window = loader.MainView;
            window.Show();
            AutomationScreensFixture.Pump();
            var failures = loader.Errors;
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
            var pressed = new List<string>();
            try
            {
                var ribbon = (DevExpress.XtraBars.Ribbon.RibbonControl)typeof(Views.MainView).GetField("ribbon", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window);
                var items = ribbon.Items.Cast<BarItem>().Where(i => i.GetType() == typeof(BarButtonItem) && Scope.IsMatch(i.Name))
                    .OrderBy(i => i.Name == "btnNetworks" || i.Name == "btnShowCommunicaitionServers").ToList(); // the controller deleted last
                var before = System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList();
                foreach (var item in items.Where(i => i.Enabled && i.IsVisible))
                {
                    var document = loader.Current = item.Name;
                    Record(failures, document, () => item.PerformClick());
                    foreach (var form in System.Windows.Forms.Application.OpenForms.Cast<Form>().Except(before).Where(f => f != window).ToList())
                    {
                        ShownError(form, failures, document);
                        var swept = new HashSet<ListView>();
                        foreach (var master in Descendants(form).OfType<MasterDetailsView>().ToList())
                        {
                            // each tab's lists first, the master list last (its delete takes the focused object away)
                            var pages = master.TabGroup?.TabPages.Cast<DevExpress.XtraLayout.LayoutGroup>().ToList() ?? new List<DevExpress.XtraLayout.LayoutGroup>();
                            foreach (var page in pages)
                            {
                                Record(failures, document + " tab " + page.Text, () => master.TabGroup.SelectedTabPage = page);
                                foreach (var list in Descendants(master).OfType<ListView>().Where(l => l.Visible && l != master.ListView && swept.Add(l)).ToList())
                                {
                                    Sweep(list, document + " tab " + page.Text, loader, failures, pressed);
                                }
                            }
                        }
                        foreach (var list in Descendants(form).OfType<ListView>().Where(l => swept.Add(l)).ToList())
                        {
                            Sweep(list, document, loader, failures, pressed);
                        }
                        // its zone deleted, an alarm zone's tabs add nothing and don't fail (their add read the missing zone)
                        foreach (var list in swept.Where(l => document == "btnAlarmZones" && l.GetType().Name.StartsWith("AlarmZone") && l.GetType().Name != "AlarmZoneListView"))
                        {
                            Record(failures, document + " " + list.GetType().Name + " add with no zone", Toolbar(list).btnAdd.PerformClick);
                        }
                        Record(failures, document + " closing", form.Close);
                    }
                }
                Console.WriteLine("PRESSED " + pressed.Count + " dialogs " + loader.Dialogs + " refused " + loader.Refused.Count + "\n" + string.Join("\n", loader.Refused));
                // left: the dialogs no file in the tree has a presenter or view for
                var left = failures.Select(f => Regex.Match(f, @"No presenter implements [\w.]+\.(\w+)\.").Groups[1].Value).Where(n => n != "").Distinct().OrderBy(n => n).ToList();
                Assert.True(failures.All(f => f.Contains("No presenter implements") || LeftFailures.Any(f.Contains)), string.Join("\n", failures));
                Assert.Equal(Left, left);
                Assert.True(pressed.Count > 400 && loader.Dialogs > 80, pressed.Count + " pressed, " + loader.Dialogs + " dialogs");
            }
            finally
            {
                watch.Dispose();
                _fixture.ServerProxy.GetService<IAuthorizationService>().Logout();
                window.Close();
            }
        }

        /// <summary>Presses every enabled, visible button of a list's toolbar and its own menu items, the first row focused; delete last.</summary>
        private static void Sweep(ListView list, string where, HardwareDocumentsSweepLoader loader, List<string> failures, List<string> pressed)
        {
            var grid = AutomationScreensFixture.Find<DevExpress.XtraGrid.GridControl>(list, "gridControl");
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
            var toolbar = Toolbar(list);
            var standard = new[] { "barAdd", "barEdit", "barDelete", "barDeleteAll", "barSelectAll", "barRefresh", "barReport" };
            var menu = (BarManager)typeof(ListView).GetField("barManager", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
            var buttons = toolbar.BarManager.Items.Cast<BarItem>().Where(i => i.Name != "btnHelp")
                .Concat(menu.Items.Cast<BarItem>().Where(i => !standard.Contains(i.Name) && !toolbar.BarManager.Items.Cast<BarItem>().Any(t => t.Caption == i.Caption && t.Caption != "")))
                .Where(i => i is BarButtonItem || i is BarCheckItem)
                .OrderBy(i => i.Name == "btnDelete" ? 1 : i.Name == "btnDeleteAll" ? 2 : 0).ToList();
            foreach (var button in buttons)
            {
                if (view.DataRowCount > 0)
                {
                    view.FocusedRowHandle = 0;
                    view.SelectRow(0);
                }
                if (!button.Enabled || button.Visibility != BarItemVisibility.Always)
                {
                    continue;
                }
                var rows = view.DataRowCount;
                var what = loader.Current = where + " " + list.GetType().Name + " " + button.Name + " '" + button.Caption + "'";
                pressed.Add(what + " rows " + rows);
                Record(failures, what, () => button.PerformClick());
                foreach (var form in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Text == "Customization").ToList())
                {
                    form.Close();
                }
                if (button.Name == "btnDelete" && rows > 0 && view.DataRowCount != rows - 1)
                {
                    failures.Add(what + ": " + rows + " rows before, " + view.DataRowCount + " after");
                }
                // a list emptied offers no edit or delete (the alarm zones and automation points offered both and failed)
                if (button.Name == "btnDelete" && view.DataRowCount == 0 && new[] { toolbar.btnEdit, toolbar.btnDelete }.Any(b => b.Enabled && b.Visibility == BarItemVisibility.Always))
                {
                    failures.Add(what + ": the emptied list offers edit or delete");
                }
            }
        }

        private static ListControlToolbar Toolbar(ListView list) =>
            (ListControlToolbar)typeof(ListView).GetField("ListControlToolbar", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);

        /// <summary>The empty text fields of a dialog get a name, its empty choices their first entry.</summary>
        private static void Fill(Control dialog)
        {
            foreach (var box in Descendants(dialog).Where(c => c.Visible && c.Enabled).ToList())
            {
                if (box is TextBox text && !text.ReadOnly && text.Text == "")
                {
                    text.Text = "Swept";
                }
                else if (box is ComboBox choice && (choice.SelectedIndex < 0 || choice.Text == "") && choice.Items.Count > 0)
                {
                    // the plain dialogs' lists start with an empty entry
                    choice.SelectedIndex = choice.Items.Count > 1 && choice.Items[0].ToString() == "" ? 1 : 0;
                }
            }
            foreach (var edit in Descendants(dialog).OfType<DevExpress.XtraEditors.BaseEdit>().Where(e => e.Visible && e.Enabled && !e.Properties.ReadOnly).ToList())
            {
                try
                {
                    if (edit is DevExpress.XtraEditors.LookUpEdit lookUp && lookUp.EditValue == null && lookUp.Properties.DataSource is System.Collections.IEnumerable rows && rows.Cast<object>().Any())
                    {
                        lookUp.ItemIndex = 0;
                    }
                    else if (edit is DevExpress.XtraEditors.ComboBoxEdit combo && combo.SelectedIndex < 0 && combo.Properties.Items.Count > 0)
                    {
                        combo.SelectedIndex = 0;
                    }
                    else if (edit.GetType() == typeof(DevExpress.XtraEditors.TextEdit) && string.IsNullOrEmpty(edit.Text))
                    {
                        edit.Text = "Swept";
                    }
                }
                catch (Exception)
                {
                    // a field the stand-in can't fill stays empty
                }
            }
        }

        /// <summary>An error a view of the form shows (a presenter that failed to read its data) is a failure.</summary>
        private static void ShownError(Control form, List<string> failures, string what)
        {
            var field = typeof(Dratara.Presentation.WindowsForms.Core.BaseView).GetField("lblError", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (var view in Descendants(form).OfType<Dratara.Presentation.WindowsForms.Core.BaseView>())
            {
                var error = (Control)field.GetValue(view);
                if (error.Visible)
                {
                    failures.Add(what + ": " + view.GetType().Name + " shows " + error.Text);
                }
            }
        }

        private static IEnumerable<Control> Descendants(Control control) =>
            control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));

        private static void Record(List<string> failures, string what, Action action)
        {
            try
            {
                action();
                AutomationScreensFixture.Pump();
            }
            catch (Exception e)
            {
                var inner = e is TargetInvocationException ? e.InnerException : e;
                failures.Add(what + ": " + inner.GetType().Name + " " + inner.Message + " @ " + inner.StackTrace?.Split('\n').FirstOrDefault());
            }
        }
    }
}
