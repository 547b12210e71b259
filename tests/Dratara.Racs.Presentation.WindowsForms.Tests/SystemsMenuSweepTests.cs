/*
 * Drives the main window's systems trees through their context menus against the fixture's
 * database, as an operator would, and collects every failure as a line of text. The test stores a
 * communication server and a virtual controller server with a controller of each type and their
 * children, plus a fingerprint device and a CCTV device. It then fills a service container with an
 * IApp proxy that returns a fixed operator and with a loader that notes and closes dialogs, and
 * shows the main view. For each tree, Sweep expands the nodes, captures each node's popup menu
 * without showing it, and presses every item except delete, filling in and accepting the add and
 * edit dialogs. It then deletes the nodes, deepest first. Nodes are found again by a key string
 * after each press, since presses change the tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Castle.DynamicProxy;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Dratara.Application;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Application;
using Dratara.Racs.Application.Presenters.MainView;
using Dratara.Racs.Application.Presenters.StandardView.Tests;
using Dratara.Racs.Application.Presenters.TreeView;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Xunit;
using Xunit.Abstractions;

namespace Dratara.Racs.Presentation.WindowsForms.Tests
{
    /// <summary>
    /// Adds nothing to AutomationScreensFixture; having its own type lets xUnit create one instance
    /// and share it with this test class through IClassFixture.
    /// </summary>
    public class SystemsMenuSweepFixture : AutomationScreensFixture
    {
    }

    /// <summary>
    /// The systems part of the main window's trees (virtual controller servers, their controllers of each kind and what
    /// lies under them, fingerprint devices, CCTV devices) on a migrated database: every enabled menu item of every node
    /// pressed as the operator right-clicks and clicks it, the dialogs it opens closed, then each node deleted.
    /// </summary>
    public class SystemsMenuSweepTests : IClassFixture<SystemsMenuSweepFixture>
    {
        /// <summary>The program's loader; notes what it loads and the messages it shows, and closes the dialogs.</summary>
        private class SweepLoader : ViewLoader
        {
            /// <summary>
            /// Presenter type names, one for each document, dialog or bring-to-front. Press
            /// compares the count before and after a click to tell whether it opened anything, and
            /// the test prints the distinct names.
            /// </summary>
            public readonly List<string> Loaded = new List<string>();
            /// <summary>
            /// Every error, warning and info the program shows, with its kind as a prefix, plus the
            /// "not accepted" notes. Sweep removes the refusals listed in Refused, and whatever is
            /// left becomes a failure at the end.
            /// </summary>
            public readonly List<string> Messages = new List<string>();
            /// <summary>
            /// The answer to the program's confirmation questions; Sweep sets it only for the
            /// delete pass, so every other question is answered no.
            /// </summary>
            public bool Confirm;
            /// <summary>Whether a dialog shown is filled in (its empty texts and lists, its name the one given) and accepted.</summary>
            public bool Fill;
            /// <summary>
            /// Text put into a name box while Fill is set; when null, name boxes are treated like
            /// any other text box.
            /// </summary>
            public string NewName;
            /// <summary>
            /// True only while the timer closes a dialog, so a confirmation raised by that close is
            /// answered yes and the dialog does not stay open.
            /// </summary>
            private bool _closing;

            /// <summary>
            /// The container given later receives this loader as IViewLoader, so the base loader
            /// and the presenters resolve services from the same container.
            /// </summary>
            public SweepLoader(Dratara.Application.Services.Core.IServiceProvider services)
            {
                Services = services;
            }

            public override void LoadDocument(IBaseViewPresenter viewPresenter)
            {
                Loaded.Add(viewPresenter.GetType().Name);
                base.LoadDocument(viewPresenter);
            }

            /// <summary>
            /// The timer starts before the base call because its ticks end the dialog: a Windows
            /// Forms timer ticks through the message loop, which keeps running while the dialog is
            /// up. The timer is disposed once the call returns.
            /// </summary>
            public override void LoadDialog(IBaseViewPresenter viewPresenter)
            {
                Loaded.Add(viewPresenter.GetType().Name);
                var timer = new Timer { Interval = 50 };
                // Each dialog is filled and OK'd at most once. If it is still visible on a later
                // tick, the program kept it open (validation or a refusal), so it is noted and
                // closed.
                var accepted = false;
                timer.Tick += (s, e) =>
                {
                    // Null until the view sits in a form, so ticks before the dialog appears do
                    // nothing.
                    var dialog = (viewPresenter.View as Control)?.FindForm();
                    if (dialog != null && dialog.Visible)
                    {
                        if (Fill && !accepted)
                        {
                            accepted = true;
                            FillIn((Control)viewPresenter.View);
                            // When the dialog has no btnOK the click is skipped, and the next tick
                            // notes the dialog as not accepted and closes it.
                            AutomationScreensFixture.Find<DevExpress.XtraEditors.SimpleButton>(dialog, "btnOK")?.PerformClick();
                            return;
                        }
                        if (Fill)
                        {
                            Messages.Add("not accepted: " + viewPresenter.GetType().Name);
                        }
                        _closing = true;
                        dialog.Close();
                        _closing = false;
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
            /// Walks the enabled, visible controls depth first, so fields inside panels and groups
            /// are reached too; hidden or disabled ones are skipped together with their children.
            /// </summary>
            private void FillIn(Control control)
            {
                foreach (Control child in control.Controls)
                {
                    if (!child.Enabled || !child.Visible)
                    {
                        continue;
                    }
                    // A text field is a writable TextEdit of exactly that type or a MemoEdit, or a
                    // writable TextBox; other TextEdit subclasses are left to the later branches.
                    var text = child is DevExpress.XtraEditors.TextEdit edit && (child.GetType() == typeof(DevExpress.XtraEditors.TextEdit) || child is DevExpress.XtraEditors.MemoEdit) && !edit.Properties.ReadOnly
                        || child is TextBox box && !box.ReadOnly;
                    // A name box takes NewName only when one is set; with NewName null it falls to
                    // the next branch and gets "Sweep" only if it is empty.
                    if (text && (child.Name == "txtName" || child.Name == "Name") && NewName != null)
                    {
                        child.Text = NewName;
                    }
                    else if (text && string.IsNullOrEmpty(child.Text))
                    {
                        child.Text = "Sweep";
                    }
                    else if (child is DevExpress.XtraEditors.ComboBoxEditBase list && list.SelectedIndex < 0)
                    {
                        list.SelectedIndex = 0;
                    }
                    else if (child is ComboBox choice && choice.SelectedIndex <= 0 && choice.Items.Count > 1)
                    {
                        choice.SelectedIndex = 1;
                    }
                    // Reached after every branch, so containers are searched whatever happened to
                    // them.
                    FillIn(child);
                }
            }

            /// <summary>
            /// Counted as a load, so clicking an item whose view is already open still counts as
            /// having opened something.
            /// </summary>
            public override void BringViewToFront(IBaseViewPresenter viewPresenter)
            {
                Loaded.Add(viewPresenter.GetType().Name);
                base.BringViewToFront(viewPresenter);
            }

            /// <summary>
            /// Yes while the loader closes a dialog; otherwise the value of Confirm.
            /// </summary>
            public override bool QueryConfirmation(string message, string caption) => _closing || Confirm;

            /// <summary>
            /// Errors, warnings and infos are recorded instead of shown, so no message box halts
            /// the run.
            /// </summary>
            public override void ShowError(string message, string caption = null) => Messages.Add("error: " + message);

            public override void ShowWarning(string message, string caption = null) => Messages.Add("warning: " + message);

            public override void ShowInfo(string message, string caption = null) => Messages.Add("info: " + message);
        }

        /// <summary>
        /// Serves as the target-less IApp proxy: the CurrentOperator getter returns Operator, and
        /// every other member returns null.
        /// </summary>
        private class LoggedIn : IInterceptor
        {
            /// <summary>
            /// ID 1 matches the operator the test logs in with GetById(1) and hands to
            /// CommandPermissionCache.
            /// </summary>
            public static readonly Dratara.Domain.Security.Entities.Operator Operator = new Dratara.Domain.Security.Entities.Operator { ID = 1, Login = "admin", IsInBuild = true };

            public void Intercept(IInvocation invocation)
            {
                invocation.ReturnValue = invocation.Method.Name == "get_CurrentOperator" ? Operator : null;
            }
        }

        /// <summary>
        /// Nodes of these view types, and everything beneath them, are the ones swept; InScope
        /// tests a node's ancestors against this list.
        /// </summary>
        private static readonly Type[] ScopeRoots = { typeof(IRootVirtualControllerServersTreeNodeView), typeof(IRootFingerprintDevicesTreeNodeView), typeof(IRootCctvDevicesTreeNodeView) };

        /// <summary>
        /// Left: the elevator factor type mapping add (no presenter, view or insert in the tree; the elevator system's
        /// factor types have no source) and the floor add (a lift system's floors; no add dialog exists).
        /// </summary>
        private static readonly string[] Left = { "PopupMenuItemAddElevatorFactorTypeMapping", "PopupMenuItemAddFloorText" };

        /// <summary>
        /// The program's right answers here: no virtual controller server is reachable to list the controllers to add,
        /// and the licence (none) allows no key depositor terminal.
        /// </summary>
        private static readonly string[] Refused = { "not accepted: VirtualControllerAddViewPresenter", "not accepted: KeyDepositorVirtualTerminalAddViewPresenter" };

        /// <summary>
        /// Nodes of these view types are expanded like nodes in scope, but their own menus are
        /// never pressed.
        /// </summary>
        private static readonly Type[] Path = { typeof(IRootSystemsTreeNodeView), typeof(IRootCommunicationServersTreeNodeView), typeof(ICommunicationServerTreeNodeView) };

        private readonly SystemsMenuSweepFixture _fixture;
        private readonly ITestOutputHelper _output;

        public SystemsMenuSweepTests(SystemsMenuSweepFixture fixture, ITestOutputHelper output)
        {
            _fixture = fixture;
            _output = output;
        }

        /// <summary>
        /// Only an empty failure list passes. The output lists each press and what it opened, so a
        /// failing run can be traced item by item.
        /// </summary>
        [Fact]
        public void Every_menu_item_of_the_systems_tree_runs()
        {
            // Each Store result is used for its ID, which becomes the parent reference of the
            // entities stored under it.
            var server = _fixture.Store(new CommunicationServer { Name = "Server" });
            var controllers = _fixture.Store(new VirtualControllerServer { Name = "Controllers", CommunicationServerID = server.ID });
            // The fire and alarm flags are derived from the type through VirtualControllerTypes,
            // so each controller's flags agree with its type.
            VirtualController Controller(string name, int type) => _fixture.Store(new VirtualController { Name = name, Type = type, VirtualControllerServerID = controllers.ID,
                IsFireProtectionSystem = VirtualControllerTypes.IsFireProtectionSystem(type), IsAlarmSystem = VirtualControllerTypes.IsAlarmSystem(type) });
            _fixture.Store(new PosTerminal { Name = "Till", VirtualControllerID = Controller("Pos", VirtualControllerTypes.POS_VIRTUAL_CONTROLLER).ID });
            var hire = Controller("Hire", VirtualControllerTypes.HIRE_VIRTUAL_CONTROLLER).ID;
            _fixture.Store(new HireVirtualTerminal { Name = "Hire desk", VirtualControllerID = hire });
            // a line of the hire controller's device for the terminal's input to take
            var board = _fixture.Store(new Device { Name = "Hire board", DisplayName = "Hire board", VirtualControllerID = hire });
            _fixture.Store(new DeviceObject { DeviceID = board.ID, ObjectName = "Hire in", DisplayDescription = "Hire in", ObjectKind = (byte)DeviceObjectKind.In });
            var port = Controller("Port", VirtualControllerTypes.PORT_VIRTUAL_CONTROLLER).ID;
            _fixture.Store(new PortProfile { Name = "Profile", VirtualControllerID = port });
            _fixture.Store(new PortTemplate { Name = "Template", VirtualControllerID = port });
            _fixture.Store(new PortMasterGroup { Name = "Master group", VirtualControllerID = port });
            var galaxy = _fixture.Store(new GalaxyVirtualTerminal { Name = "Galaxy panel", VirtualControllerID = Controller("Galaxy", VirtualControllerTypes.GALAXY_VIRTUAL_CONTROLLER).ID });
            _fixture.Store(new AlarmSystemZone { Name = "Alarm zone", VirtualTerminalID = galaxy.ID });
            _fixture.Store(new AlarmSystemUser { Name = "Alarm user", VirtualTerminalID = galaxy.ID });
            _fixture.Store(new AlarmSystemInput { Name = "Alarm input", VirtualTerminalID = galaxy.ID });
            _fixture.Store(new AlarmSystemOutput { Name = "Alarm output", VirtualTerminalID = galaxy.ID });
            _fixture.Store(new IntegraVirtualTerminal { Name = "Integra panel", VirtualControllerID = Controller("Integra", VirtualControllerTypes.INTEGRA_VIRTUAL_CONTROLLER).ID });
            _fixture.Store(new OtisVirtualTerminal { Name = "Otis group", VirtualControllerID = Controller("Otis", VirtualControllerTypes.OTIS_VIRTUAL_CONTROLLER).ID });
            _fixture.Store(new KeyDepositorVirtualTerminal { Name = "Key cabinet", VirtualControllerID = Controller("Keys", VirtualControllerTypes.KEY_DEPOSITOR_VIRTUAL_CONTROLLER).ID });
            _fixture.Store(new FpsIxdalinVirtualTerminal { Name = "Ixdalin panel", VirtualControllerID = Controller("Ixdalin", VirtualControllerTypes.FPS_IXDALIN_VIRTUAL_CONTROLLER).ID });
            _fixture.Store(new FpsSiemensVirtualTerminal { Name = "Siemens panel", VirtualControllerID = Controller("Siemens", VirtualControllerTypes.FPS_SIEMENS_VIRTUAL_CONTROLLER).ID });
            _fixture.Store(new FpsEsserVirtualTerminal { Name = "Esser panel", VirtualControllerID = Controller("Esser", VirtualControllerTypes.FPS_ESSER_VIRTUAL_CONTROLLER).ID });
            _fixture.Store(new FpsSchrackVirtualTerminal { Name = "Schrack panel", VirtualControllerID = Controller("Schrack", VirtualControllerTypes.FPS_SCHRACK_VIRTUAL_CONTROLLER).ID });
            var kone = Controller("Kone", VirtualControllerTypes.KONE_VIRTUAL_CONTROLLER).ID;
            _fixture.Store(new KoneAccessRights { Name = "Kone rights", KoneName = "Kone rights", VirtualControllerID = kone });
            _fixture.Store(new KonePersonCategory { Name = "Kone category", KoneName = "Kone category", VirtualControllerID = kone });
            _fixture.Store(new KoneHomeFloor { Name = "Kone floor", KoneName = "Kone floor", VirtualControllerID = kone });
            _fixture.Store(new KoneCallType { Name = "Kone call", KoneName = "Kone call", VirtualControllerID = kone });
            _fixture.Store(new KoneTimeZone { Name = "Kone time", KoneName = "Kone time", VirtualControllerID = kone });
            _fixture.Store(new FingerprintDevice { Name = "Fingerprint reader", CommunicationServerID = server.ID });
            _fixture.Store(new CctvDevice { Name = "Camera box", Provider = "RTSP", Address = "127.0.0.1", Port = 554 });

            // Order matters here. The server proxy goes in first, since the login, the permission
            // cache and the command manager built from the container all use what was added before
            // them.
            var services = new ServiceContainer();
            services.AddService(_fixture.ServerProxy);
            // Logs operator 1 in on the server side, while LoggedIn.Operator, with the same ID,
            // stands for it on the client side.
            _fixture.ServerProxy.GetService<IAuthorizationService>().Login(_fixture.ServerProxy.GetService<IOperatorProxyService>().GetById(1));
            CommandPermissionCache.Init(LoggedIn.Operator, _fixture.ServerProxy.GetService<IOperatorProxyService>(), _fixture.ServerProxy.GetService<IRoleProxyService>());
            services.AddService<IApp>(new ProxyGenerator().CreateInterfaceProxyWithoutTarget<IApp>(new LoggedIn()));
            services.AddService<ICommandManager>(CommandManager.CreatorCallback(services));
            services.AddService(ViewServicesCache.SystemImageService);
            // Reuses a color service already set in this process and creates one only when none
            // exists.
            ViewServicesCache.SystemColorService = ViewServicesCache.SystemColorService ?? new Racs.Application.Services.Colors.SystemColorService();
            services.AddService(ViewServicesCache.SystemColorService);
            var loader = new SweepLoader(services);
            services.AddService<IViewLoader>(loader);
            services.AddService<IViewPresenterManager>(new RacsViewPresenterManager(services, null));
            // The main presenter builds the main view through the loader, so loader.MainView is
            // set after this call.
            new MainViewPresenter(services, null).ShowView();
            loader.MainView.Show();
            // Pumping lets the trees build their nodes before they are searched.
            AutomationScreensFixture.Pump();
            // a form the program shows by itself (not through the loader) is noted and closed
            var stray = new List<string>();
            // Every 300 ms, a visible modal form is noted and closed if it is not the main view
            // and has no IBaseView among its direct controls; the loader's own dialogs hold their
            // view and are left alone.
            var closer = new Timer { Interval = 300 };
            closer.Tick += (s, e) =>
            {
                foreach (var form in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && f != loader.MainView as Form && !f.Controls.OfType<IBaseView>().Any()).ToList())
                {
                    stray.Add(form.GetType().Name + " " + form.Text);
                    form.Close();
                }
            };
            closer.Start();
            try
            {
                var manager = services.GetService<IViewPresenterManager>();
                var failures = new List<string>();
                var pressed = 0;
                // The CCTV presenter may be absent, so its View is taken with ?. and a null tree
                // is reported instead of thrown.
                foreach (var tree in new[] { (Dratara.Presentation.WindowsForms.TreeView.Core.TreeView)manager.GetPresenterInstance<IAccessConfigurationTreeViewPresenter>(null).View,
                             (Dratara.Presentation.WindowsForms.TreeView.Core.TreeView)manager.GetPresenterInstance<ICctvIntegrationTreeViewPresenter>(null)?.View })
                {
                    if (tree == null)
                    {
                        failures.Add("no CCTV tree");
                        continue;
                    }
                    // A tree with no parent or one that is hidden cannot take clicks, so it is put
                    // in a form of its own and shown.
                    if (tree.Parent == null || !tree.Visible)
                    {
                        // the CCTV group, disabled without the licence's CCTV module, as a licensed operator sees it
                        new Form { Controls = { tree } }.Show();
                        AutomationScreensFixture.Pump();
                    }
                    pressed += Sweep(tree, loader, failures);
                }
                // Messages left after Sweep's removals and strays both count as failures.
                failures.AddRange(loader.Messages.Select(m => "shown " + m));
                failures.AddRange(stray.Select(m => "stray form " + m));
                _output.WriteLine(pressed + " items pressed; loaded: " + string.Join(", ", loader.Loaded.Distinct()));
                failures.ForEach(f => _output.WriteLine("FAILURE " + f));
                Assert.Empty(failures);
            }
            finally
            {
                // Runs whether the assertion passes or not, so the closer stops, the operator logs
                // out and the main view closes.
                closer.Dispose();
                _fixture.ServerProxy.GetService<IAuthorizationService>().Logout();
                loader.MainView.Close();
            }
        }

        /// <summary>Presses every item of every node in scope (deletes last, deepest node first); the number pressed.</summary>
        private int Sweep(Dratara.Presentation.WindowsForms.TreeView.Core.TreeView tree, SweepLoader loader, List<string> failures)
        {
            // The tree's TreeList is a private field, read through reflection.
            var list = (TreeList)typeof(Dratara.Presentation.WindowsForms.TreeView.Core.TreeView).GetField("treeList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tree);
            // Expanding a node can build children that have children of their own, so passes
            // repeat until none is left closed. For example, pass one opens the systems root, pass
            // two the communication servers root, and so on down.
            for (var closed = Closed(list); closed.Count > 0; closed = Closed(list))
            {
                closed.ForEach(n => Record(failures, "expand " + n.GetDisplayText(0), () => n.Expanded = true));
            }
            ShownError(tree, failures, "expanding");
            PopupMenu shown = null;
            // Cancelling BeforePopup keeps every popup menu of the tree off screen while recording
            // which one the program chose, so its items can be read and pressed.
            foreach (var menu in tree.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Select(f => f.GetValue(tree)).OfType<PopupMenu>())
            {
                menu.BeforePopup += (s, e) => { shown = (PopupMenu)s; e.Cancel = true; };
            }
            // OnNodeEvent is private. Calling it with an action that runs OnContextMenu on the
            // node's view stands in for the right-click.
            var raise = typeof(Dratara.Presentation.WindowsForms.TreeView.Core.TreeView).GetMethod("OnNodeEvent", BindingFlags.Instance | BindingFlags.NonPublic);
            List<BarItem> Menu(TreeListNode node, string caption, bool again = true)
            {
                if (node == null)
                {
                    return new List<BarItem>();
                }
                shown = null;
                Record(failures, "menu of " + caption, () =>
                {
                    // The node is focused first so the menu acts on it, as it would after a
                    // right-click.
                    list.FocusedNode = node;
                    raise.Invoke(tree, new object[] { node, (Action<BaseTreeNodeView>)(v => v.OnContextMenu()) });
                });
                ShownError(tree, failures, "menu of " + caption);
                // a node whose presenter is busy (a server's state arriving) offers nothing: asked again once
                return shown != null ? Items(shown.ItemLinks) : again ? Menu(node, caption, false) : new List<BarItem>();
            }
            var pressed = 0;
            // Counts the press, clicks, then checks the tree's error label; the output shows the
            // presenter loaded when the click opened something.
            void Press(string key, BarItem item)
            {
                pressed++;
                var before = loader.Loaded.Count;
                Record(failures, item.Caption + " of " + key, () => item.PerformClick());
                ShownError(tree, failures, item.Caption + " of " + key);
                _output.WriteLine(key + ": " + item.Caption + (loader.Loaded.Count > before ? " -> " + loader.Loaded.Last() : ""));
            }
            // Keys are taken before any press because adds, renames and deletes rebuild nodes;
            // each node is found again by key when needed.
            var keys = InScope(list).Select(Key).ToList();
            // every item but delete pressed: the dialogs of the others closed (cancelled), the add and edit dialogs filled
            // in and accepted (a node added, a node renamed)
            foreach (var key in keys)
            {
                // The captions come from one opening of the menu. The node is then found and the
                // menu opened again for each caption, since an earlier press may have rebuilt
                // both; delete items and those in Left are skipped here.
                foreach (var caption in Menu(Find(list, key), key).Select(i => i.Caption).Where(c => !c.Contains("Delete") && !Left.Contains(c)).ToList())
                {
                    var node = Find(list, key);
                    var item = node == null ? null : Menu(node, key).FirstOrDefault(i => i.Caption == caption);
                    if (item == null)
                    {
                        continue;
                    }
                    // Node, load and message counts are taken before the press, for the checks
                    // after it.
                    var before = list.NodesIterator.All.Count();
                    var opened = loader.Loaded.Count;
                    var messages = loader.Messages.Count;
                    loader.Fill = caption.Contains("Add") || caption.Contains("Edit");
                    // The name carries the count of presses so far, so each rename is distinct;
                    // after six presses the name is "Renamed 6", since Press counts this one only
                    // later.
                    loader.NewName = caption.Contains("Edit") ? "Renamed " + pressed : null;
                    Press(key, item);
                    loader.Fill = false;
                    // An open item that loads no view is a failure.
                    if (caption == "PopupMenuItemOpenText" && loader.Loaded.Count == opened)
                    {
                        failures.Add(caption + " of " + key + ": nothing opened");
                    }
                    // A node no longer found makes the condition null, which is not true, so only
                    // a node still found without the new name is reported.
                    if (loader.NewName != null && !Find(list, key)?.GetDisplayText(0).Contains(loader.NewName) == true)
                    {
                        failures.Add(caption + " of " + key + ": not renamed in the tree: " + Find(list, key)?.GetDisplayText(0));
                    }
                    // When any message from this press is a listed refusal, all messages since the
                    // snapshot are dropped and the added-node check is skipped.
                    if (loader.Messages.Skip(messages).Any(Refused.Contains))
                    {
                        // what the program shows for a refusal (the licence's limit: the adding error) is its answer
                        loader.Messages.RemoveRange(messages, loader.Messages.Count - messages);
                    }
                    else if (caption.Contains("Add") && list.NodesIterator.All.Count() <= before)
                    {
                        // An add counts only when the tree's total node count grew.
                        failures.Add(caption + " of " + key + ": no node added");
                    }
                }
            }
            loader.NewName = null;
            // each node deleted, deepest first
            loader.Confirm = true;
            // Keys are taken afresh because adds changed the tree. In reverse order, children come
            // before the nodes above them, so a parent's delete does not remove a node still
            // waiting its turn.
            foreach (var key in InScope(list).Select(Key).Reverse().ToList())
            {
                var node = Find(list, key);
                // A node already gone, or one with no delete item, is skipped.
                var delete = node == null ? null : Menu(node, key).FirstOrDefault(i => i.Caption.Contains("Delete"));
                if (delete != null)
                {
                    Press(key, delete);
                    if (Find(list, key) != null)
                    {
                        failures.Add(delete.Caption + " of " + key + ": node still in the tree");
                    }
                }
            }
            // Reset so later confirmations are answered no again.
            loader.Confirm = false;
            return pressed;
        }

        /// <summary>
        /// Flattens submenus into their items and keeps only enabled, visible ones; a disabled
        /// submenu drops all its items.
        /// </summary>
        private static List<BarItem> Items(BarItemLinkCollection links)
        {
            return links.Cast<BarItemLink>().Select(l => l.Item).Where(i => i.Enabled && i.IsVisible)
                .SelectMany(i => i is BarSubItem sub ? Items(sub.ItemLinks) : new List<BarItem> { i }).ToList();
        }

        /// <summary>
        /// Identifies a node by the view type name and ID of the node and its parent, for example
        /// "A 5 in B 2". A root node's parent part is blank, and two nodes with the same key cannot
        /// be told apart.
        /// </summary>
        private static string Key(TreeListNode node)
        {
            var data = (TreeNodeData)node.Tag;
            var parent = (TreeNodeData)node.ParentNode?.Tag;
            return data.ViewType.Name + " " + data.Id + " in " + parent?.ViewType.Name + " " + parent?.Id;
        }

        private static TreeListNode Find(TreeList list, string key)
        {
            // The first match wins, and nodes without a Tag are never matched.
            return list.NodesIterator.All.FirstOrDefault(n => n.Tag != null && Key(n) == key);
        }

        private static IEnumerable<TreeListNode> InScope(TreeList list)
        {
            // The walk starts at the node itself, so a scope root counts as in scope.
            return list.NodesIterator.All.Where(n => n.Tag != null).Where(n =>
            {
                for (var p = n; p != null; p = p.ParentNode)
                {
                    if (p.Tag is TreeNodeData data && ScopeRoots.Contains(data.ViewType))
                    {
                        return true;
                    }
                }
                return false;
            }).ToList();
        }

        private static List<TreeListNode> Closed(TreeList list)
        {
            // A node with children that is not expanded counts as closed when it lies on Path or
            // in scope; InScope is computed again for each node checked.
            return list.NodesIterator.All.Where(n => n.Tag != null && !n.Expanded && n.Nodes.Count > 0
                && (Path.Contains(((TreeNodeData)n.Tag).ViewType) || InScope(list).Contains(n))).ToList();
        }

        /// <summary>An error the tree shows (a node presenter that failed) is a failure.</summary>
        private static void ShownError(Dratara.Presentation.WindowsForms.TreeView.Core.TreeView tree, List<string> failures, string what)
        {
            // lblError is a private field of BaseView. Its being visible means a node presenter
            // reported an error.
            var error = (Control)typeof(Dratara.Presentation.WindowsForms.Core.BaseView).GetField("lblError", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tree);
            if (error.Visible)
            {
                failures.Add(what + ": " + error.Text);
                // Hiding it means the next check sees only errors raised after this one.
                tree.HideError();
            }
        }

        private static void Record(List<string> failures, string what, Action action)
        {
            try
            {
                action();
                // Pumping inside the try lets work the action queued to the UI run now, so its
                // exceptions are recorded under this action.
                AutomationScreensFixture.Pump();
            }
            catch (Exception e)
            {
                // Reflection calls wrap exceptions in TargetInvocationException, so the inner one
                // is reported for them.
                var inner = e is TargetInvocationException ? e.InnerException : e;
                failures.Add(what + ": " + inner.GetType().Name + " " + inner.Message + " " + inner.StackTrace);
            }
        }
    }
}
