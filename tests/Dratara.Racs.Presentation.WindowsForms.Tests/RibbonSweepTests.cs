/*
 * Logs an operator into the program's main window with one row of each main entity stored, then
 * presses every enabled, visible ribbon item and checks each screen that opens. A custom loader
 * answers every dialog, records the error and warning boxes that views request, and confirms every
 * question. A watch timer closes any other modal form and counts message boxes as failures.
 * Failures are collected as text across the whole sweep and asserted empty at the end, so one run
 * reports all of them. A second test checks that typing a mnemonic letter on the ribbon's tabs
 * runs nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Castle.DynamicProxy;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using Dratara.Application;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Data;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Application;
using Dratara.Racs.Application.Presenters.MainView;
using Dratara.Racs.Application.Presenters.StandardView.Tests;
using Dratara.Racs.Domain.MainModule.Entities;
using Xunit;

namespace Dratara.Racs.Presentation.WindowsForms.Tests
{
    /// <summary>
    /// The main window's ribbon and menus (062's window and loader, 018's main presenter) on a migrated database with an
    /// operator logged in: every enabled, visible item pressed, the screen it opens looked at (its errors, its list) and closed again.
    /// </summary>
    public class RibbonSweepTests : IClassFixture<AutomationScreensFixture>
    {
        /// <summary>The program's loader, which notes the error and warning boxes it shows and confirms (or closes) the dialogs once shown.</summary>
        private class RibbonSweepLoader : ViewLoader
        {
            /// <summary>
            /// Lines of the form "&lt;current item&gt;: &lt;kind&gt;: &lt;text&gt;", shared with
            /// the test as its failure list.
            /// </summary>
            public readonly List<string> Errors = new List<string>();
            /// <summary>
            /// Label of the ribbon item being pressed; the test sets it before each press so
            /// recorded boxes name their cause.
            /// </summary>
            public string Current = "";

            public RibbonSweepLoader(Dratara.Application.Services.Core.IServiceProvider services)
            {
                Services = services;
            }

            /// <summary>
            /// The base call shows the dialog and only returns once it closes, so the timer is
            /// started first and handles the dialog from within its message loop. The tick acts
            /// once, as soon as the presenter's view sits on a visible form. The timer is disposed
            /// in finally even if the base call throws.
            /// </summary>
            public override void LoadDialog(IBaseViewPresenter viewPresenter)
            {
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    var dialog = (viewPresenter.View as Control)?.FindForm();
                    if (dialog != null && dialog.Visible)
                    {
                        timer.Stop();
                        // Errors are checked twice: once as the dialog opens and again, suffixed "
                        // OK", after it has been confirmed.
                        ShownError(dialog, Errors, viewPresenter.GetType().Name);
                        // the factor search looks for the card stored
                        if (viewPresenter.View is Racs.Application.Views.StandardView.Common.ICredentialAuthenticationFactorFindView)
                        {
                            // The card format is picked by its exact display text, and the value
                            // matches the stored factor's "4711", so the search can return the
                            // stored row.
                            var format = AutomationScreensFixture.Find<ComboBox>(dialog, "FormatType");
                            format.SelectedIndex = format.FindStringExact("Card number");
                            AutomationScreensFixture.Find<TextBox>(dialog, "Value").Text = "4711";
                        }
                        // a dialog with an OK button is confirmed, then closed if still open
                        Descendants(dialog).OfType<DevExpress.XtraEditors.SimpleButton>().FirstOrDefault(b => b.Name == "btnOK" && b.Enabled && b.Visible)?.PerformClick();
                        AutomationScreensFixture.Pump();
                        ShownError(dialog, Errors, viewPresenter.GetType().Name + " OK");
                        // A dialog that OK did not close, or that had no usable OK button, is
                        // closed here so the base call can return.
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
            /// Every confirmation is answered yes, so commands that ask before acting go on to act.
            /// </summary>
            public override bool QueryConfirmation(string message, string caption) => true;

            /// <summary>
            /// Error and warning boxes are recorded instead of shown, so none of them blocks the
            /// sweep.
            /// </summary>
            public override void ShowError(string message, string caption = null) => Errors.Add(Current + ": error box: " + message);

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

        public RibbonSweepTests(AutomationScreensFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void Every_item_of_the_main_windows_ribbon_opens_its_screen_without_a_failure()
        {
            // Rows are stored in dependency order (server, network, controller, then door and
            // point; controller server, virtual controller, then terminal), because each needs its
            // parent's generated ID.
            var server = _fixture.Store(new CommunicationServer { Name = "Server" });
            var network = _fixture.Store(new Network { Name = "LAN", CommunicationServerID = server.ID });
            var controller = _fixture.Store(new AccessController { Name = "C1", NetworkID = network.ID });
            _fixture.Store(new AccessDoor { Name = "Gate", AccessControllerID = controller.ID });
            _fixture.Store(new AccessPoint { Name = "Turnstile", AccessControllerID = controller.ID });
            var controllers = _fixture.Store(new VirtualControllerServer { Name = "Controllers", CommunicationServerID = server.ID });
            _fixture.Store(new FpsSchrackVirtualTerminal { Name = "Hall panel", VirtualControllerID = _fixture.Store(new VirtualController { Name = "Schrack",
                Type = VirtualControllerTypes.FPS_SCHRACK_VIRTUAL_CONTROLLER, IsFireProtectionSystem = true, VirtualControllerServerID = controllers.ID }).ID });
            _fixture.Store(new AccessUserAsset { Name = "Van" });
            _fixture.Store(new Calendar { Name = "Holidays" });
            _fixture.Store(new Dratara.Infrastructure.Cctv.Persistance.CctvDevice { Name = "Yard camera", Provider = "Driver not installed", Address = "127.0.0.1", Port = 1 });
            _fixture.Store(new Dratara.Domain.EventLog.Entities.EventLogEntry { LoggedOn = DateTime.Now, Event = new Dratara.Domain.EventLog.Entities.Event { Code = 701, Name = "Door forced" }, EventName = "Door forced", Alarm = true });
            _fixture.Store(new AccessUserPerson { Name = "Jane Doe" });
            _fixture.Store(new AccessUserVisitor { Name = "John Visitor" });
            _fixture.Store(new AccessUserGroup { Name = "Staff" });
            _fixture.Store(new Schedule { Name = "Office hours" });
            _fixture.Store(new AccessRights { Name = "Day shift" });
            _fixture.Store(new CredentialAuthenticationFactor { Name = "Card", Value = "4711", AccessCredential = new AccessCredential { Name = "Card 7" },
                FactorTypeID = _fixture.Store(new CredentialAuthenticationFactorType { Name = "Card number", Type = (short)FactorFormatTypes.CardNumber }).ID });

            var (window, loader) = ShowMainWindow();
            // a modal window the loader didn't open (the about box, a message box a view shows itself) is closed; a message box is a failure
            var failures = loader.Errors;
            var current = "";
            // Ticks every 300 ms throughout the sweep; forms derived from BaseControlContainer are
            // skipped so that dialogs opened through the loader are left for it.
            var watch = new Timer { Interval = 300 };
            watch.Tick += (s, e) =>
            {
                var stray = System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && !(f is Dratara.Presentation.WindowsForms.Core.BaseControlContainer));
                if (stray != null)
                {
                    if (stray.GetType().Name == "MessageBoxForm")
                    {
                        failures.Add(current + ": message box '" + stray.Text + "'");
                    }
                    stray.Close();
                }
            };
            watch.Start();
            try
            {
                // The ribbon is a private field of the main window and is read through reflection.
                var ribbon = (DevExpress.XtraBars.Ribbon.RibbonControl)typeof(Views.MainView).GetField("ribbon", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window);
                // Only items of exactly type BarButtonItem, or any BarCheckItem, are pressed;
                // other bar item kinds are not included.
                var items = ribbon.Items.Cast<BarItem>().Where(i => i.GetType() == typeof(BarButtonItem) || i is BarCheckItem).ToList();
                var pressed = new List<string>();
                // the documents of the kinds stored list them
                var listing = new Dictionary<string, string>
                {
                    ["BtnAccessCredentials"] = "AccessCredentialListView", ["btnAccessUserGroups"] = "AccessUserGroupListView",
                    ["BtnAccessUserPersons"] = "AccessUserPersonListView", ["BtnAccessUserVisitors"] = "AccessUserVisitorListView",
                    ["BtnAccessUserAssets"] = "AccessUserAssetListView", ["btnSchedules"] = "ScheduleListView", ["btnCalendars"] = "CalendarListView",
                    ["btnAccessRights"] = "AccessRightsListView", ["btnNetworks"] = "AccessControllerListView", ["btnAccessDoors"] = "AccessDoorListView",
                    ["btnAccessPoints"] = "AccessPointListView", ["btnCctvDevices"] = "CctvDeviceListView", ["btnEventLogHistory"] = "EventLogEntryListView",
                    ["btnFpsSchrackTerminal"] = "FireProtectionSystemVirtualTerminalListView", ["btnShowCommunicaitionServers"] = "VirtualControllerServerListView",
                    ["btnAuthenticationFactorType"] = "CredentialAuthenticationFactorTypeListView",
                };
                // The forms open before the sweep, so that each press only inspects the forms
                // opened since then.
                var before = System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList();
                // a logout ends the session and asks for a login again: LoginTests runs it through the program's start
                var logouts = new[] { "bOperatorLogout", "btnLogout" };
                // The logout's caption is kept to skip the matching entry of the operator menu
                // below.
                var logoutText = items.Single(i => i.Name == "btnLogout").Caption;
                foreach (var item in items.Where(i => i.Enabled && i.IsVisible && !logouts.Contains(i.Name)))
                {
                    // Both the test's label and the loader's label are set, so failures recorded
                    // by either are tagged with this item.
                    current = loader.Current = item.Name + " '" + item.Caption + "'";
                    pressed.Add(item.Name);
                    Record(failures, current, () => item.PerformClick());
                    // Each new form other than the main window is checked for shown errors and,
                    // where the item is in the listing map, for a list view of the mapped type
                    // with at least one row. It is then closed, and a failure while closing is
                    // recorded too.
                    foreach (var form in System.Windows.Forms.Application.OpenForms.Cast<Form>().Except(before).Where(f => f != window).ToList())
                    {
                        ShownError(form, failures, current);
                        if (listing.TryGetValue(item.Name, out var list) && !Descendants(form).OfType<Dratara.Presentation.WindowsForms.StandardView.Core.ListView>()
                                .Any(l => l.GetType().Name == list && (l.DataSource as System.Collections.IEnumerable)?.Cast<object>().Any() == true))
                        {
                            failures.Add(current + ": " + list + " lists nothing");
                        }
                        Record(failures, current + " closing", form.Close);
                    }
                }

                // compact hides the navigation pane to the edge and folds the ribbon, normal brings both back
                var panel = window.DocumentManager.DockManager.Panels["NavigationViewPanel"];
                // After compact the pane should be AutoHide and the ribbon minimized (true); after
                // normal, Visible and not minimized (false). Then Visible again after the pane is
                // reshown, and false for the window's visibility after exit, giving the six values
                // asserted below.
                var modes = new List<object>();
                foreach (var name in new[] { "btnCompact", "btnNormal" })
                {
                    items.Single(i => i.Name == name).PerformClick();
                    AutomationScreensFixture.Pump();
                    modes.Add(panel.Visibility);
                    modes.Add(ribbon.Minimized);
                }
                // the navigation pane closed by the operator, its command shows it again (it failed: the pane's presenter never heard of the closing)
                Record(failures, "navigation pane closed", panel.Close);
                Record(failures, "btnShowNavigationView", items.Single(i => i.Name == "btnShowNavigationView").PerformClick);
                // The panel is looked up again, because a closed panel may be gone from the
                // collection; ?. then records null and the assertion fails.
                modes.Add(window.DocumentManager.DockManager.Panels["NavigationViewPanel"]?.Visibility);
                // the operator's menu: each of its entries
                var operatorMenu = (BarListItem)ribbon.Items.Cast<BarItem>().Single(i => i.Name == "btnOperator");
                // ListItemClick is the private field backing BarListItem's event; invoking its
                // delegate with an index acts like picking that menu entry.
                var raiseList = typeof(BarListItem).GetField("ListItemClick", BindingFlags.Instance | BindingFlags.NonPublic);
                for (var i = 0; i < operatorMenu.Strings.Count; i++)
                {
                    if (operatorMenu.Strings[i] == logoutText)
                    {
                        continue;
                    }
                    var index = i;
                    current = "btnOperator " + operatorMenu.Strings[i];
                    Record(failures, current, () => ((ListItemClickEventHandler)raiseList.GetValue(operatorMenu))?.Invoke(operatorMenu, new ListItemClickEventArgs(operatorMenu, index)));
                }
                // the application menu's exit closes the window, a document open in it
                current = "bExit";
                // A persons document is opened first, so the exit is tested with a document open.
                Record(failures, current, items.Single(i => i.Name == "BtnAccessUserPersons").PerformClick);
                Record(failures, current, ((DevExpress.XtraEditors.SimpleButton)typeof(Views.MainView).GetField("bExit", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window)).PerformClick);
                modes.Add(window.Visible);

                Assert.Empty(failures);
                // More than 140 pressed items shows the sweep actually reached the ribbon; on
                // failure the message lists every pressed name.
                Assert.True(pressed.Count > 140, string.Join(", ", pressed));
                Assert.Equal(new object[] { DockVisibility.AutoHide, true, DockVisibility.Visible, false, DockVisibility.Visible, false }, modes);
            }
            finally
            {
                // The watch timer is disposed and the operator logged out even when the sweep
                // throws, so the next test starts without a session.
                watch.Dispose();
                _fixture.ServerProxy.GetService<IAuthorizationService>().Logout();
                window.Close();
            }
        }

        /// <summary>The main window as the program shows it, with an operator logged in.</summary>
        private (Views.MainView window, RibbonSweepLoader loader) ShowMainWindow()
        {
            var services = new ServiceContainer();
            services.AddService(_fixture.ServerProxy);
            // The server session uses the operator row with ID 1 read from the database, while the
            // permission cache and IApp proxy use the static operator with the same ID.
            _fixture.ServerProxy.GetService<IAuthorizationService>().Login(_fixture.ServerProxy.GetService<IOperatorProxyService>().GetById(1));
            CommandPermissionCache.Init(LoggedIn.Operator, _fixture.ServerProxy.GetService<IOperatorProxyService>(), _fixture.ServerProxy.GetService<IRoleProxyService>());
            services.AddService<IApp>(new ProxyGenerator().CreateInterfaceProxyWithoutTarget<IApp>(new LoggedIn()));
            services.AddService<ICommandManager>(CommandManager.CreatorCallback(services));
            services.AddService(ViewServicesCache.SystemImageService);
            // The shared static color service is created only if no earlier test has done so.
            ViewServicesCache.SystemColorService = ViewServicesCache.SystemColorService ?? new Racs.Application.Services.Colors.SystemColorService();
            services.AddService(ViewServicesCache.SystemColorService);
            var loader = new RibbonSweepLoader(services);
            services.AddService<IViewLoader>(loader);
            services.AddService<IViewPresenterManager>(new RacsViewPresenterManager(services, null));
            // The loader and the presenter manager must be registered before the main presenter
            // shows its view, because ShowView hands the window to the loader read just below.
            new MainViewPresenter(services, null).ShowView();
            var window = loader.MainView;
            window.Show();
            AutomationScreensFixture.Pump();
            return (window, loader);
        }

        [Fact]
        public void A_plain_letter_key_runs_no_ribbon_command()
        {
            var (window, loader) = ShowMainWindow();
            try
            {
                var ribbon = (DevExpress.XtraBars.Ribbon.RibbonControl)typeof(Views.MainView).GetField("ribbon", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window);
                // a command whose caption marks a letter ("T&A ..."), on the page shown, and that letter typed on the ribbon's tabs (as the message loop passes it)
                DevExpress.XtraBars.Ribbon.RibbonPage PageOf(BarItem i) => ribbon.Pages.Cast<DevExpress.XtraBars.Ribbon.RibbonPage>().FirstOrDefault(p => p.Visible
                    && p.Groups.Cast<DevExpress.XtraBars.Ribbon.RibbonPageGroup>().Any(g => g.ItemLinks.Cast<BarItemLink>().Any(l => l.Item == i)));
                // The first enabled, visible item whose caption has '&' followed by a letter and
                // that sits in a group of a visible page.
                var item = ribbon.Items.Cast<BarItem>().First(i => i.Enabled && i.IsVisible && System.Text.RegularExpressions.Regex.IsMatch(i.Caption ?? "", "&[A-Za-z]") && PageOf(i) != null);
                ribbon.SelectedPage = PageOf(item);
                AutomationScreensFixture.Pump();
                var runs = 0;
                item.ItemClick += (s, e) => runs++;
                // The character after '&', lowercased: "T&A ..." gives 'a'.
                var letter = char.ToLower(item.Caption[item.Caption.IndexOf('&') + 1]);
                var tabs = AutomationScreensFixture.Find<TabControl>(ribbon);
                // The letter is sent as a character message to the tab control's handle and run
                // through its pre-processing, as if typed while the tabs have focus.
                var key = Message.Create(tabs.Handle, 0x102, (IntPtr)letter, IntPtr.Zero);
                tabs.PreProcessControlMessage(ref key);
                AutomationScreensFixture.Pump();

                // The handler added above counts clicks, so any run of the item's command would
                // make this non-zero.
                Assert.Equal(0, runs);
            }
            finally
            {
                _fixture.ServerProxy.GetService<IAuthorizationService>().Logout();
                window.Close();
            }
        }

        /// <summary>An error a view of the form shows (a presenter that failed to read its data) is a failure.</summary>
        private static void ShownError(Control form, List<string> failures, string what)
        {
            // Reads BaseView's private error label; a view whose label is visible failed to load
            // and is recorded with its type name and the label's text.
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
                // An exception raised through a reflection call arrives wrapped, so its inner
                // exception is reported instead. Only the first stack line is kept, and a null
                // stack trace leaves nothing after the '@'.
                var inner = e is TargetInvocationException ? e.InnerException : e;
                failures.Add(what + ": " + inner.GetType().Name + " " + inner.Message + " @ " + inner.StackTrace?.Split('\n').FirstOrDefault());
            }
        }
    }
}
