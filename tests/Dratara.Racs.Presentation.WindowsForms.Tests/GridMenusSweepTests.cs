/*
 * Opens each monitor and log from the main window's ribbon. In every visible grid of each new form
 * it right-clicks the first shown row by sending mouse down and up to the grid's inner
 * DataGridView. It reads the popup menu that appeared, then presses each item after raising the
 * menu again. GridMenusSweepLoader answers yes, records error and warning boxes under the current
 * step's label, and presses OK on dialogs from a timer. A second timer closes stray modal forms.
 * Record and ShownError add exceptions and shown error labels to the same list.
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
    /// The grids of the monitors and logs the main window's ribbon opens, on a migrated database holding rows for them: each
    /// grid's row menu raised as a right click on its first row does (the grid's PopupMenuShowing, a monitor's context menu
    /// creator), every enabled, visible item of it pressed (the menu raised again for each), its dialogs confirmed.
    /// </summary>
    public class GridMenusSweepTests : IClassFixture<AutomationScreensFixture>
    {
        /// <summary>The program's loader, which notes the error and warning boxes it shows and confirms (or closes) the dialogs once shown.</summary>
        private class GridMenusSweepLoader : ViewLoader
        {
            /// <summary>
            /// The same list the test uses as its failures, so loader entries and test entries end
            /// up together.
            /// </summary>
            public readonly List<string> Errors = new List<string>();
            /// <summary>
            /// The label of the current step, set by the test before each click; it is the prefix
            /// of every entry the loader adds.
            /// </summary>
            public string Current = "";

            public GridMenusSweepLoader(Dratara.Application.Services.Core.IServiceProvider services)
            {
                Services = services;
            }

            /// <summary>
            /// base.LoadDialog blocks in a modal loop until the dialog closes, so the timer works
            /// the dialog from inside that loop.
            /// </summary>
            public override void LoadDialog(IBaseViewPresenter viewPresenter)
            {
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    var dialog = (viewPresenter.View as Control)?.FindForm();
                    if (dialog != null && dialog.Visible)
                    {
                        // Stopped first, so the dialog is worked only once even while the handler
                        // pumps messages.
                        timer.Stop();
                        ShownError(dialog, Errors, Current + " " + viewPresenter.GetType().Name);
                        // When the dialog has no enabled, visible OK button, nothing is pressed
                        // and the dialog is simply closed below.
                        Descendants(dialog).OfType<DevExpress.XtraEditors.SimpleButton>().FirstOrDefault(b => b.Name == "btnOK" && b.Enabled && b.Visible)?.PerformClick();
                        AutomationScreensFixture.Pump();
                        // Checked again after OK, since pressing it can make a view show an error.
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

            /// <summary>
            /// Every question is answered yes, so delete and similar items go ahead.
            /// </summary>
            public override bool QueryConfirmation(string message, string caption) => true;

            public override void ShowError(string message, string caption = null) => Errors.Add(Current + ": error box: " + message);

            /// <summary>
            /// Info boxes are not overridden and go to the base loader.
            /// </summary>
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

        public GridMenusSweepTests(AutomationScreensFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void Every_row_menu_item_of_the_monitors_grids_runs()
        {
            // Stores objects of the kinds the monitors and logs list, so their grids have rows to
            // click.
            var server = _fixture.Store(new CommunicationServer { Name = "Server", ServiceAddress = "127.0.0.1", ServicePort = 1 });
            var network = _fixture.Store(new Network { Name = "LAN", CommunicationServerID = server.ID });
            var controller = _fixture.Store(new AccessController { Name = "C1", NetworkID = network.ID });
            var gate = _fixture.Store(new AccessDoor { Name = "Gate", AccessControllerID = controller.ID });
            var pointIn = _fixture.Store(new AccessPoint { Name = "Lobby in", AccessControllerID = controller.ID });
            var pointOut = _fixture.Store(new AccessPoint { Name = "Lobby out", AccessControllerID = controller.ID });
            var zone = _fixture.Store(new AttendanceZone { Name = "Lobby" });
            var zones = _fixture.ServerProxy.GetService<IAttendanceZoneProxyService>();
            // The zone gets the first point as an entry and the second as an exit.
            zones.AssignEntryPoints(zones.GetById(zone.ID), new[] { pointIn.ID });
            zones.AssignExitPoints(zones.GetById(zone.ID), new[] { pointOut.ID });
            _fixture.Store(new AlarmZone { Name = "Store room", AccessControllerID = controller.ID });
            _fixture.Store(new AutomationPoint { Name = "Pump", AccessControllerID = controller.ID });
            var controllers = _fixture.Store(new VirtualControllerServer { Name = "Controllers", CommunicationServerID = server.ID });
            var fps = _fixture.Store(new FpsSchrackVirtualTerminal { Name = "Hall panel", VirtualControllerID = _fixture.Store(new VirtualController { Name = "Schrack",
                Type = VirtualControllerTypes.FPS_SCHRACK_VIRTUAL_CONTROLLER, IsFireProtectionSystem = true, VirtualControllerServerID = controllers.ID }).ID });
            _fixture.Store(new FireProtectionSystemInput { Name = "Smoke detector", VirtualTerminalID = fps.ID });
            var integra = _fixture.Store(new IntegraVirtualTerminal { Name = "Integra", VirtualControllerID = _fixture.Store(new VirtualController { Name = "Integra controller",
                VirtualControllerServerID = controllers.ID }).ID });
            _fixture.Store(new AlarmSystemInput { Name = "Hall detector", AlarmSystemID = integra.ID, VirtualTerminalID = integra.ID });
            _fixture.Store(new Dratara.Infrastructure.Cctv.Persistance.CctvDevice { Name = "Yard camera", Provider = "Driver not installed", Address = "127.0.0.1", Port = 1 });
            _fixture.Store(new Dratara.Infrastructure.GraphicsMap.Persistance.ObjectMap { Name = "Ground floor", MapBackgroundType = Dratara.Infrastructure.GraphicsMap.Persistance.MapBackgroundType.Raster });
            var jane = _fixture.Store(new AccessUserPerson { Name = "Jane Doe" });
            _fixture.Store(new AccessUserGroup { Name = "Staff" });
            _fixture.Store(new EventLogEntryCategory { Name = "Checked", DisplayName = "Checked", Color = unchecked((int)0xFF00A000) });
            // Two log entries a minute apart. The second is an alarm with code 701, and the Alarm
            // stored below refers to it with the same code.
            _fixture.Store(new EventLogEntry { LoggedOn = DateTime.Now.AddMinutes(-2), EventName = "Access granted", ControllerID = controller.ID, AccessPointID = pointIn.ID, PersonID = jane.ID });
            var forced = _fixture.Store(new EventLogEntry { LoggedOn = DateTime.Now.AddMinutes(-1), Event = new Event { Code = 701, Name = "Door forced" }, EventName = "Door forced", Alarm = true,
                ControllerID = controller.ID, AccessPointID = pointIn.ID });
            _fixture.Store(new Alarm { ObjectType = (short)Dratara.Domain.Core.RacsSystemObjectCodes.AccessDoor, ObjectID = gate.ID, EventLogEntryID = forced.ID, EventCode = 701, LoggedOn = DateTime.Now });

            var services = new ServiceContainer();
            services.AddService(_fixture.ServerProxy);
            // The server is logged in as stored operator 1. The permission cache and IApp use the
            // fixed operator, which has the same ID.
            _fixture.ServerProxy.GetService<IAuthorizationService>().Login(_fixture.ServerProxy.GetService<IOperatorProxyService>().GetById(1));
            CommandPermissionCache.Init(LoggedIn.Operator, _fixture.ServerProxy.GetService<IOperatorProxyService>(), _fixture.ServerProxy.GetService<IRoleProxyService>());
            services.AddService<IApp>(new ProxyGenerator().CreateInterfaceProxyWithoutTarget<IApp>(new LoggedIn()));
            services.AddService<ICommandManager>(CommandManager.CreatorCallback(services));
            services.AddService(ViewServicesCache.SystemImageService);
            ViewServicesCache.SystemColorService = ViewServicesCache.SystemColorService ?? new Racs.Application.Services.Colors.SystemColorService();
            services.AddService(ViewServicesCache.SystemColorService);
            var loader = new GridMenusSweepLoader(services);
            services.AddService<IViewLoader>(loader);
            services.AddService<IViewPresenterManager>(new RacsViewPresenterManager(services, null));
            new MainViewPresenter(services, null).ShowView();
            var window = loader.MainView;
            window.Show();
            AutomationScreensFixture.Pump();
            // a modal window the loader didn't open (a message box a view shows itself, a file dialog) is closed; a message box is a failure
            var failures = loader.Errors;
            // Ticks throughout the sweep, inside modal loops too. It takes the last visible modal
            // form among the open forms and leaves BaseControlContainer forms to the loader's
            // timer.
            var watch = new Timer { Interval = 300 };
            watch.Tick += (s, e) =>
            {
                var stray = System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && !(f is Dratara.Presentation.WindowsForms.Core.BaseControlContainer));
                if (stray != null)
                {
                    // Matched by type name, because the message box form type is not referenced
                    // directly.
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
                // The ribbon is a non-public field of the main view, read by reflection.
                var ribbon = (DevExpress.XtraBars.Ribbon.RibbonControl)typeof(Views.MainView).GetField("ribbon", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window);
                // Ribbon item names, looked up one by one; any that is disabled or hidden is
                // skipped.
                var monitors = new[]
                {
                    "btnEventLog", "btnDoorsMonitor", "btnAutomationPointsMonitor", "btnAlarmZonesMonitor", "btnFireProtectionSystemInputsMonitor",
                    "btnAlarmSystemInputsMonitor", "btnEntryMonitor", "btnAttendanceMonitor", "btnEventLogHistory", "BtnAlarmsHistory",
                };
                foreach (var name in monitors)
                {
                    // Single throws when the ribbon has no item with that name, or more than one.
                    var item = ribbon.Items.Cast<BarItem>().Single(i => i.Name == name);
                    if (!item.Enabled || !item.IsVisible)
                    {
                        continue;
                    }
                    // A snapshot of the open forms, so the forms this click opened can be found
                    // with Except.
                    var before = System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList();
                    loader.Current = name;
                    Record(failures, name, item.PerformClick);
                    // Every form the click opened, except the main window, has its visible grids
                    // swept.
                    foreach (var form in System.Windows.Forms.Application.OpenForms.Cast<Form>().Except(before).Where(f => f != window).ToList())
                    {
                        foreach (var grid in Descendants(form).OfType<DevExpress.XtraGrid.GridControl>().Where(g => g.Visible).ToList())
                        {
                            var what = name + " " + grid.Name;
                            // The captions come from a first raise of the menu, which RowMenu then
                            // closes again.
                            var captions = RowMenu(grid, form, failures, what);
                            foreach (var caption in captions)
                            {
                                // An item may close or dispose the monitor's form, which ends that
                                // grid's items.
                                if (form.IsDisposed || !form.Visible)
                                {
                                    break;
                                }
                                // the menu raised again for each item, as a user does, the item pressed as it is shown then
                                var opened = System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList();
                                // The item is found in a fresh raise by its name and caption
                                // together.
                                var menuItem = Items(RowMenu(grid, form, failures, what, true)).FirstOrDefault(i => Caption(i) == caption);
                                loader.Current = what + " '" + caption + "'";
                                pressed.Add(loader.Current);
                                if (menuItem == null)
                                {
                                    failures.Add(loader.Current + ": not in the menu raised again");
                                    continue;
                                }
                                Record(failures, loader.Current, menuItem.PerformClick);
                                ShownError(form, failures, loader.Current);
                                // Each form the item opened is closed through Record, so an
                                // exception while closing becomes a failure.
                                foreach (var other in System.Windows.Forms.Application.OpenForms.Cast<Form>().Except(opened).ToList())
                                {
                                    Record(failures, loader.Current + " closing", other.Close);
                                }
                            }
                        }
                        // Once its grids are done, every form the monitor click opened is closed.
                        foreach (var other in System.Windows.Forms.Application.OpenForms.Cast<Form>().Except(before).Where(f => f != window).ToList())
                        {
                            Record(failures, name + " closing", other.Close);
                        }
                    }
                }

                // a remote command is sent to the network's communication service, which doesn't run here: the program says so
                var refused = failures.RemoveAll(f => f.Contains("Remote command': error box: The communication service at 127.0.0.1:1 is not available"));
                Assert.True(failures.Count == 0, string.Join("\n", failures));
                Assert.Equal(1, refused);
                // the category item of the event log's row menu files the entry under it
                Assert.Contains(_fixture.ServerProxy.GetService<IEventLogProxyService>().GetEntries(null), e => e.CategoryID > 0);
                // At least thirteen presses across all grids; the message lists every press.
                Assert.True(pressed.Count >= 13, string.Join(", ", pressed)); // the event log's and alarms' Edit, which nothing does, not offered
            }
            finally
            {
                // The watch timer is disposed before logout and before the window closes.
                watch.Dispose();
                _fixture.ServerProxy.GetService<IAuthorizationService>().Logout();
                window.Close();
            }
        }

        /// <summary>
        /// Right-clicks the grid's first shown row as a user does (mouse down and up on its first cell) and returns the captions of the
        /// enabled, visible items of the popup menu it showed (or, when asked, the menu itself, closed again).
        /// </summary>
        private static List<string> RowMenu(DevExpress.XtraGrid.GridControl grid, Form form, List<string> failures, string what) =>
            Items(RowMenu(grid, form, failures, what, true)).Select(Caption).ToList();

        /// <summary>
        /// Returns the last visible popup after the right click, already hidden again, or null when
        /// no row or column is shown.
        /// </summary>
        private static PopupMenu RowMenu(DevExpress.XtraGrid.GridControl grid, Form form, List<string> failures, string what, bool menu)
        {
            // The grid's cells sit in a DataGridView exposed by a non-public Table property, and
            // the mouse events are sent to it.
            var table = (DataGridView)typeof(DevExpress.XtraGrid.GridControl).GetProperty("Table", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(grid);
            // Takes the first displayed row whose first shown cell, two pixels in from its corner,
            // hits a row handle of 0 or more in the GridView. A cell at (0, 25) is tested at (2,
            // 27).
            var row = table.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Displayed && ((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView)
                .CalcHitInfo(table.GetCellDisplayRectangle(table.FirstDisplayedScrollingColumnIndex, r.Index, false).Location + new System.Drawing.Size(2, 2)).RowHandle >= 0);
            if (row == null || table.FirstDisplayedScrollingColumnIndex < 0)
            {
                return null;
            }
            var point = table.GetCellDisplayRectangle(table.FirstDisplayedScrollingColumnIndex, row.Index, false).Location + new System.Drawing.Size(2, 2);
            // A single right-button click at that point.
            var click = new MouseEventArgs(MouseButtons.Right, 1, point.X, point.Y, 0);
            // OnMouseDown and then OnMouseUp are invoked by reflection, as a real right click
            // raises them.
            foreach (var raise in new[] { "OnMouseDown", "OnMouseUp" })
            {
                Record(failures, what + " right click", () => typeof(DataGridView).GetMethod(raise, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(table, new object[] { click }));
            }
            // the menus shown: those whose items any bar manager of the form (or of a context menu creator it holds) made
            var managers = Descendants(form).Concat(new[] { form }).SelectMany(c => c.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                    .Select(f => f.GetValue(c)))
                .SelectMany(o => o is BarManager m ? new[] { m } : o != null && o.GetType().Name.EndsWith("ContextMenuCreator")
                    ? o.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Select(f => f.GetValue(o)).OfType<BarManager>().ToArray() : new BarManager[0])
                .Distinct();
            // The non-public owner field of a link collection gives the menu that the link belongs
            // to.
            var owner = typeof(BarItemLinkCollection).GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic);
            // From every item of those managers, it keeps the popup menus that own a link and are
            // visible now.
            var shown = managers.SelectMany(m => m.Items.Cast<BarItem>()).SelectMany(i => i.Links).Select(l => owner.GetValue(l.Links)).OfType<PopupMenu>()
                .Where(p => p.Visible).Distinct().ToList();
            // Each shown popup is hidden before it is returned, so no menu stays open between
            // steps.
            shown.ForEach(p => p.HidePopup());
            AutomationScreensFixture.Pump();
            return shown.LastOrDefault();
        }

        /// <summary>The enabled, visible items of a menu, those of its submenus included.</summary>
        private static IEnumerable<BarItem> Items(PopupMenu menu) => menu == null ? new BarItem[0] : Items(menu.ItemLinks);

        /// <summary>
        /// Keeps the links that are visible and whose items are visible and enabled; submenus are
        /// replaced by their own items, recursively.
        /// </summary>
        private static IEnumerable<BarItem> Items(IEnumerable<BarItemLink> links) =>
            links.Where(l => l.Visible && l.Item.IsVisible && l.Item.Enabled).SelectMany(l => l.Item is BarSubItem sub ? Items(sub.ItemLinks) : new[] { l.Item });

        /// <summary>
        /// Name and caption joined with a space, so two items with the same caption but different
        /// names are told apart.
        /// </summary>
        private static string Caption(BarItem item) => item.Name + " " + item.Caption;

        /// <summary>An error a view of the form shows (a presenter that failed to read its data) is a failure.</summary>
        private static void ShownError(Control form, List<string> failures, string what)
        {
            // Every BaseView anywhere in the form is checked, not only the grid's own view.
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

        /// <summary>
        /// Yields each control before its children, depth first.
        /// </summary>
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
                // Only the first line of the stack trace is kept, to point at where the exception
                // was thrown.
                failures.Add(what + ": " + inner.GetType().Name + " " + inner.Message + " @ " + inner.StackTrace?.Split('\n').FirstOrDefault());
            }
        }
    }
}
