/*
 * Drives the controllers branch of the main window's access configuration tree through its context
 * menus. The test stores a communication server, a network, a controller and one object of each
 * kind under that controller, then shows the main window with an operator logged in. It expands
 * the whole branch and presses each enabled menu item of each node, adds a function key through
 * its dialog, and then deletes the nodes deepest first. Menus are captured by cancelling every
 * PopupMenu's BeforePopup event, and nodes are found again by a key built from view types and IDs.
 * Exceptions, loader errors and the tree's error label all feed one failure list, which is
 * asserted at the end.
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
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Application;
using Dratara.Racs.Application.Presenters.MainView;
using Dratara.Racs.Application.Presenters.StandardView.Tests;
using Dratara.Racs.Application.Presenters.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Xunit;

namespace Dratara.Racs.Presentation.WindowsForms.Tests
{
    /// <summary>A migrated database of its own for the controllers branch's sweep.</summary>
    public class ControllersMenuSweepFixture : AutomationScreensFixture
    {
    }

    /// <summary>
    /// The controllers branch of the main window's access configuration tree (communication servers, networks, access
    /// controllers and the folders under a controller): every menu item of every node pressed, as the operator does.
    /// </summary>
    public class ControllersMenuSweepTests : IClassFixture<ControllersMenuSweepFixture>
    {
        /// <summary>The program's loader, which notes the screens and messages it shows and closes the dialogs once shown.</summary>
        private class SweepLoader : ViewLoader
        {
            /// <summary>
            /// Names of the presenters shown, plus info messages and the expected "is not
            /// available" errors. The sweep never fails on these.
            /// </summary>
            public readonly List<string> Loaded = new List<string>();
            /// <summary>
            /// Warnings and unexpected errors. The test reads this list after each press, counts
            /// each entry as a failure, and clears it.
            /// </summary>
            public readonly List<string> Errors = new List<string>();
            /// <summary>
            /// The answer to every confirmation question. It stays true here, so each Delete goes
            /// ahead.
            /// </summary>
            public bool Confirm = true;
            /// <summary>What the next dialog shown is worked with, once it shows what it reads (false: not yet).</summary>
            public Func<Control, bool> Act;

            public SweepLoader(Dratara.Application.Services.Core.IServiceProvider services)
            {
                Services = services;
            }

            public readonly List<IBaseViewPresenter> Documents = new List<IBaseViewPresenter>();

            /// <summary>
            /// Keeps each opened document's presenter, so the test can close it again after the
            /// press that opened it.
            /// </summary>
            public override void LoadDocument(IBaseViewPresenter viewPresenter)
            {
                Loaded.Add(viewPresenter.GetType().Name);
                Documents.Add(viewPresenter);
                base.LoadDocument(viewPresenter);
            }

            /// <summary>
            /// A Windows Forms timer ticks on the UI thread, so it is started before the base call
            /// and can reach the dialog while that call shows it. It is disposed in finally, so no
            /// tick outlives the dialog, even when the base call throws.
            /// </summary>
            public override void LoadDialog(IBaseViewPresenter viewPresenter)
            {
                Loaded.Add(viewPresenter.GetType().Name);
                var timer = new Timer { Interval = 50 };
                var ticks = 0;
                timer.Tick += (s, e) =>
                {
                    // This stays null until the presenter's view is a control placed on a form.
                    var dialog = (viewPresenter.View as Control)?.FindForm();
                    // Short-circuiting means ticks only counts the ticks on which Act returned
                    // false. Once that count passes 20 (21 ticks of 50 ms, about one second), the
                    // dialog is closed whether or not Act has worked it. With no Act, it is closed
                    // on its first visible tick.
                    if (dialog != null && dialog.Visible && (Act == null || Act(dialog) || ++ticks > 20))
                    {
                        // Act serves one dialog only: any later dialog is closed unworked.
                        Act = null;
                        // Act may already have closed the dialog by pressing its OK button.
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

            public override bool QueryConfirmation(string message, string caption) => Confirm;

            // a remote command with no communication server configured is refused: the program's answer
            public override void ShowError(string message, string caption = null) => (message.Contains("is not available") ? Loaded : Errors).Add("error " + message);

            /// <summary>
            /// Every warning the program shows counts as a failure.
            /// </summary>
            public override void ShowWarning(string message, string caption = null) => Errors.Add("warning " + message);

            /// <summary>
            /// Info messages are expected output, so they are only noted.
            /// </summary>
            public override void ShowInfo(string message, string caption = null) => Loaded.Add("info " + message);
        }

        /// <summary>
        /// Backs the IApp proxy. Reading CurrentOperator returns the built-in admin, and every
        /// other member returns null.
        /// </summary>
        private class LoggedIn : IInterceptor
        {
            /// <summary>
            /// ID 1 is also the operator that OnTree logs in on the server, so both sides see the
            /// same operator.
            /// </summary>
            public static readonly Dratara.Domain.Security.Entities.Operator Operator = new Dratara.Domain.Security.Entities.Operator { ID = 1, Login = "admin", IsInBuild = true };

            public void Intercept(IInvocation invocation)
            {
                invocation.ReturnValue = invocation.Method.Name == "get_CurrentOperator" ? Operator : null;
            }
        }

        // Open is left to AccessConfigurationTreeCommandsTests, which opens each node's screen; Delete is pressed last, on every node.
        /// <summary>A device's input states: no file says what a device object's input state holds or how it is read (left).</summary>
        private const string Left = "PopupMenuItemShowInputsStateText";

        private readonly ControllersMenuSweepFixture _fixture;

        public ControllersMenuSweepTests(ControllersMenuSweepFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void Every_menu_item_of_the_controllers_branch_of_the_access_configuration_tree_runs()
        {
            // The stored objects' IDs link each object to its parent: the network to the server,
            // and the controller to the network.
            var server = _fixture.Store(new CommunicationServer { Name = "Server" });
            var network = _fixture.Store(new Network { Name = "LAN", CommunicationServerID = server.ID });
            var controller = _fixture.Store(new AccessController { Name = "Panel", Type = AccessControllerType.ACS, NetworkID = network.ID, Address = "1", IsInitialized = true });
            // Also used after the sweep to pick out the function keys folder's path and the
            // controller's own path.
            var id = controller.ID;
            _fixture.Store(new Device { Name = "Reader board", DisplayName = "Reader board", AccessControllerID = id });
            _fixture.Store(new MainBoard { Name = "Board", AccessControllerID = id });
            _fixture.Store(new PowerSupply { Name = "Supply", AccessControllerID = id });
            _fixture.Store(new AccessPoint { Name = "Entrance", AccessControllerID = id });
            _fixture.Store(new AccessDoor { Name = "Front door", AccessControllerID = id, KeypadShortcut = 1 });
            _fixture.Store(new Input { Name = "Door contact", AccessControllerID = id });
            _fixture.Store(new Output { Name = "Lock", AccessControllerID = id });
            _fixture.Store(new CredentialDataInput { Name = "Card reader", AccessControllerID = id });
            var display = _fixture.Store(new Display { Name = "Hall display", AccessControllerID = id });
            // The display line hangs off the display rather than the controller.
            _fixture.Store(new DisplayLine { DisplayID = display.ID, Text = "Welcome" });
            _fixture.Store(new FunctionKey { Name = "F1", AccessControllerID = id });
            _fixture.Store(new ControlCommand { Name = "Open all", AccessControllerID = id });
            _fixture.Store(new AccessZone { Name = "Lobby", AccessControllerID = id, KeypadShortcut = 2 });
            _fixture.Store(new AlarmZone { Name = "Store room", AccessControllerID = id });
            _fixture.Store(new AutomationPoint { Name = "Heating", AccessControllerID = id });

            OnTree((tree, list, loader) =>
            {
                var failures = new List<string>();
                // This is a function rather than a value, because the root node only appears once
                // the levels above it are expanded.
                Func<TreeListNode> root = () => list.NodesIterator.All.FirstOrDefault(n => ((TreeNodeData)n.Tag)?.ViewType == typeof(Racs.Application.Views.TreeView.IRootCommunicationServersTreeNodeView));
                while (root() == null)
                {
                    // Expands collapsed nodes that have children and a Tag, on the top two levels
                    // only (Level 0 and 1). The loop pumps messages until the servers root shows.
                    list.NodesIterator.All.Where(n => n.Tag != null && !n.Expanded && n.Nodes.Count > 0 && n.Level < 2).ToList().ForEach(n => n.Expanded = true);
                    AutomationScreensFixture.Pump();
                }
                var servers = root();
                // Expanding a node can load children that are themselves collapsed, so the list of
                // collapsed nodes is taken again until it comes back empty.
                for (var closed = Closed(servers); closed.Count > 0; closed = Closed(servers))
                {
                    closed.ForEach(n => Record(failures, "expand " + Path(n), () => n.Expanded = true));
                }
                ShownError(tree, failures, "expanding");
                PopupMenu shown = null;
                // Every PopupMenu field of the tree view gets a handler. It keeps the menu that
                // would open and cancels the popup, so nothing is drawn and Items can read the
                // menu's links.
                foreach (var menu in typeof(Views.AccessConfigurationTreeView).GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Select(f => f.GetValue(tree)).OfType<PopupMenu>())
                {
                    menu.BeforePopup += (s, e) => { shown = (PopupMenu)s; e.Cancel = true; };
                }
                // The tree's non-public node event method, invoked by reflection to run a node
                // view's OnContextMenu as a right click would.
                var raise = typeof(Dratara.Presentation.WindowsForms.TreeView.Core.TreeView).GetMethod("OnNodeEvent", BindingFlags.Instance | BindingFlags.NonPublic);
                // Keys are taken once, before any press, in Under's breadth-first order, so
                // parents come before their children.
                var paths = Under(servers).Select(Key).ToList();
                var pressed = 0;
                foreach (var path in paths)
                {
                    // each item on the node's menu as it shows after the previous one (found again: a refresh rebuilds the node)
                    for (var index = 0; ; index++)
                    {
                        // The node is found again on every pass, because a press may have rebuilt
                        // it.
                        var node = Find(servers, path);
                        if (node == null)
                        {
                            failures.Add(path + ": node gone");
                            break;
                        }
                        var items = new List<BarItem>();
                        // If Items throws, items stays empty and the index check below ends this
                        // node.
                        Record(failures, "menu of " + Path(node), () => items = Items(tree, list, node, raise, ref shown)
                            .Where(i => !i.Caption.Contains("Delete") && i.Caption != Left && i.Caption != "PopupMenuItemOpenText").ToList());
                        // A press may shrink the menu, and an index past its end ends the node.
                        if (index >= items.Count)
                        {
                            break;
                        }
                        var what = Path(node) + " / " + items[index].Caption;
                        // The caption is split at the first " - " only, and the part after it is
                        // kept: "5 - Front door" gives "Front door". A caption with no " - " is
                        // kept whole.
                        var name = ((TreeNodeData)node.Tag).Caption.Split(new[] { " - " }, 2, StringSplitOptions.None).Last();
                        // a server's node may show its connection state after its name, e.g. "1 - Server (ConnectingText)"
                        name = name.EndsWith(")") && name.Contains(" (") ? name.Substring(0, name.LastIndexOf(" (")) : name;
                        // an edit dialog renames its object (a display line shows a text of its own): the name edited and OK pressed
                        var rename = items[index].Caption == "PopupMenuItemEditText" && ((TreeNodeData)node.Tag).ViewType != typeof(Racs.Application.Views.TreeView.IDisplayLineTreeNodeView);
                        // Only an edit that renames gets an Act. Other dialogs are closed as soon
                        // as they show.
                        loader.Act = !rename ? null : (Func<Control, bool>)(dialog =>
                        {
                            // Returns false until the dialog shows the current name in some
                            // control. The loader then keeps ticking, up to its limit.
                            var editor = Editors(dialog).FirstOrDefault(c => c.Text == name);
                            if (editor == null)
                            {
                                return false;
                            }
                            editor.Text = name + " 2";
                            // The OK button is matched by its text or its name, among both
                            // WinForms and DevExpress buttons.
                            var ok = Editors(dialog).First(b => (b is ButtonBase || b is DevExpress.XtraEditors.SimpleButton) && (b.Text == "OK" || b.Name == "btnOK"));
                            if (ok is DevExpress.XtraEditors.SimpleButton simple) simple.PerformClick(); else ((Button)ok).PerformClick();
                            return true;
                        });
                        Record(failures, what, () => items[index].PerformClick());
                        // The node is found again by its key, which the rename leaves unchanged,
                        // and its caption must now contain the new name.
                        if (rename && !((TreeNodeData)Find(servers, path).Tag).Caption.Contains(name + " 2"))
                        {
                            failures.Add(what + ": the node shows " + ((TreeNodeData)Find(servers, path).Tag).Caption);
                        }
                        // Cleared in case no dialog used it, so it cannot work the next item's
                        // dialog.
                        loader.Act = null;
                        pressed++;
                        // Errors are attributed to the item just pressed, then cleared so the next
                        // item starts empty.
                        loader.Errors.ForEach(e => failures.Add(what + ": " + e));
                        loader.Errors.Clear();
                        ShownError(tree, failures, what);
                        // the screen opened is closed again as the operator closes its tab
                        loader.Documents.ForEach(d => Record(failures, "close of " + d.GetType().Name, () => loader.CloseView(d)));
                        loader.Documents.Clear();
                    }
                }

                // a function key added from the controller's folder (the dialog was left out of the build) is stored and listed
                var keys = Find(servers, paths.Single(p => p.EndsWith("IRootAccessControllerFunctionKeysTreeNodeView#" + id)));
                // Fills in the name and the F2 key code, then presses OK. The dialog is only
                // closed by the loader if it is still visible.
                loader.Act = dialog =>
                {
                    AutomationScreensFixture.Find<DevExpress.XtraEditors.TextEdit>(dialog, "txtName").Text = "Hall key";
                    AutomationScreensFixture.Find<DevExpress.XtraEditors.ImageComboBoxEdit>(dialog, "iCBXFunctionKey").EditValue = (int)KeyCodes.F2;
                    AutomationScreensFixture.Find<DevExpress.XtraEditors.SimpleButton>(dialog, "btnOK").PerformClick();
                    return true;
                };
                Record(failures, "add function key", () => Items(tree, list, keys, raise, ref shown).Single(i => i.Caption == "PopupMenuItemAddFunctionKeyText").PerformClick());
                loader.Act = null;
                // Read back through the server's controller service. Single requires exactly one
                // key named "Hall key".
                var added = _fixture.ServerProxy.GetService<Racs.Application.Services.Data.IAccessControllerProxyService>().GetFunctionKeysByControllerId(id).Single(k => k.Name == "Hall key");
                Assert.Equal((int)KeyCodes.F2, added.KeyCode);
                // Function key nodes are captioned "ID - Name".
                Assert.Contains(added.ID + " - Hall key", keys.Nodes.Cast<TreeListNode>().Select(n => ((TreeNodeData)n.Tag).Caption));

                // each object deleted from its menu (the deepest first), and gone from the tree
                foreach (var path in paths.AsEnumerable().Reverse())
                {
                    var node = Find(servers, path);
                    // Nodes whose menu has no Delete item, such as folders, are passed over.
                    var delete = node == null ? null : Items(tree, list, node, raise, ref shown).FirstOrDefault(i => i.Caption.Contains("Delete"));
                    if (delete == null)
                    {
                        continue;
                    }
                    var what = Path(node) + " / " + delete.Caption;
                    Record(failures, what, () => delete.PerformClick());
                    // the controller keeps its main board and device (which the tree deletes not), so it and its network are refused
                    var linked = path.EndsWith("INetworkTreeNodeView#" + network.ID) || path.EndsWith("IAccessControllerTreeNodeView#" + id);
                    // For the network and the controller, errors mentioning "linked" are the
                    // expected refusal. Any other error still counts as a failure.
                    loader.Errors.Where(e => !linked || !e.Contains("linked")).ToList().ForEach(e => failures.Add(what + ": " + e));
                    loader.Errors.Clear();
                    var refused = new List<string>();
                    // The tree's error is collected on its own list, so that the same "linked"
                    // filter applies to it.
                    ShownError(tree, refused, what);
                    failures.AddRange(refused.Where(e => !linked || !e.Contains("linked")));
                    // Only nodes whose delete is not refused must have left the tree.
                    if (!linked && Find(servers, path) != null)
                    {
                        failures.Add(what + ": still listed");
                    }
                }

                // All failures are reported together, one per line.
                Assert.True(failures.Count == 0, string.Join(Environment.NewLine, failures));
                // A sweep that captured no menus would press nothing and still pass the failure
                // check. This floor of at least 61 presses rules that out.
                Assert.True(pressed > 60, pressed + " items pressed");
            });
        }

        /// <summary>
        /// Yields every descendant control depth-first, parent before children, but not the root
        /// itself.
        /// </summary>
        private static IEnumerable<Control> Editors(Control root)
        {
            foreach (Control child in root.Controls)
            {
                yield return child;
                foreach (var inner in Editors(child))
                {
                    yield return inner;
                }
            }
        }

        /// <summary>The enabled, visible items of the menu the node's right click shows.</summary>
        private static List<BarItem> Items(Views.AccessConfigurationTreeView tree, TreeList list, TreeListNode node, MethodInfo raise, ref PopupMenu shown)
        {
            // Reset first, so a node whose event opens no menu yields an empty list rather than
            // the previous node's menu.
            shown = null;
            list.FocusedNode = node;
            raise.Invoke(tree, new object[] { node, (Action<BaseTreeNodeView>)(v => v.OnContextMenu()) });
            // Only enabled, visible button items are kept; other item kinds on the menu are
            // dropped.
            return shown?.ItemLinks.Cast<BarItemLink>().Select(l => l.Item).Where(i => i.Enabled && i.IsVisible && i is BarButtonItem).ToList() ?? new List<BarItem>();
        }

        /// <summary>Shows the main window with the operator logged in and runs the test on its access configuration tree.</summary>
        private void OnTree(Action<Views.AccessConfigurationTreeView, TreeList, SweepLoader> test)
        {
            // The services are registered before the main view presenter is created. The server
            // login, the permission cache and the IApp proxy all use operator 1.
            var services = new ServiceContainer();
            services.AddService(_fixture.ServerProxy);
            _fixture.ServerProxy.GetService<IAuthorizationService>().Login(_fixture.ServerProxy.GetService<IOperatorProxyService>().GetById(1));
            CommandPermissionCache.Init(LoggedIn.Operator, _fixture.ServerProxy.GetService<IOperatorProxyService>(), _fixture.ServerProxy.GetService<IRoleProxyService>());
            services.AddService<IApp>(new ProxyGenerator().CreateInterfaceProxyWithoutTarget<IApp>(new LoggedIn()));
            services.AddService<ICommandManager>(CommandManager.CreatorCallback(services));
            services.AddService(ViewServicesCache.SystemImageService);
            // A color service is created only if none is cached yet, and the cached one is then
            // reused.
            ViewServicesCache.SystemColorService = ViewServicesCache.SystemColorService ?? new Racs.Application.Services.Colors.SystemColorService();
            services.AddService(ViewServicesCache.SystemColorService);
            var loader = new SweepLoader(services);
            services.AddService<IViewLoader>(loader);
            services.AddService<IViewPresenterManager>(new RacsViewPresenterManager(services, null));
            new MainViewPresenter(services, null).ShowView();
            loader.MainView.Show();
            AutomationScreensFixture.Pump();
            try
            {
                var tree = (Views.AccessConfigurationTreeView)services.GetService<IViewPresenterManager>().GetPresenterInstance<IAccessConfigurationTreeViewPresenter>(null).View;
                // The tree view's TreeList is read from the non-public treeList field of the base
                // TreeView.
                test(tree, (TreeList)typeof(Dratara.Presentation.WindowsForms.TreeView.Core.TreeView).GetField("treeList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tree), loader);
            }
            finally
            {
                // Logging out and closing the main window run even when the test throws, so later
                // tests on the same fixture start without this session.
                _fixture.ServerProxy.GetService<IAuthorizationService>().Logout();
                loader.MainView.Close();
            }
        }

        /// <summary>
        /// A breadth-first walk: the list grows while it is read by index. Nodes without a Tag, and
        /// everything under them, are left out. The root comes first.
        /// </summary>
        private static List<TreeListNode> Under(TreeListNode root)
        {
            var all = new List<TreeListNode> { root };
            for (var i = 0; i < all.Count; i++)
            {
                all.AddRange(all[i].Nodes.Cast<TreeListNode>().Where(n => n.Tag != null));
            }
            return all;
        }

        private static List<TreeListNode> Closed(TreeListNode root)
        {
            return Under(root).Where(n => !n.Expanded && n.Nodes.Count > 0).ToList();
        }

        /// <summary>The node's key (its kind and ID, and its parents'), the folders above it expanded again where a refresh closed them.</summary>
        private static string Key(TreeListNode node)
        {
            // The parent's key, " > ", then the view type name, "#" and the ID. A child with ID 5
            // of a node keyed "P" is keyed "P > Kind#5". The walk stops at a parent with no Tag.
            var data = (TreeNodeData)node.Tag;
            return (node.ParentNode?.Tag != null ? Key(node.ParentNode) + " > " : "") + data.ViewType.Name + "#" + data.Id;
        }

        private static TreeListNode Find(TreeListNode root, string key)
        {
            var node = root;
            // Walks down from the root, expanding each node and pumping messages so its children
            // load. At each step it takes the child whose key is a whole prefix of the target. For
            // the target "A#1 > B#12", a child "A#1 > B#1" is rejected, because the rest, "2",
            // does not start with " > ". The result is null when no child matches.
            while (node != null && Key(node) != key)
            {
                node.Expanded = true;
                AutomationScreensFixture.Pump();
                node = node.Nodes.Cast<TreeListNode>().FirstOrDefault(n => n.Tag != null && key.StartsWith(Key(n)) && (key.Length == Key(n).Length || key.Substring(Key(n).Length).StartsWith(" > ")));
            }
            return node;
        }

        private static string Path(TreeListNode node)
        {
            // Captions joined with " > ", used only in failure messages.
            return (node.ParentNode?.Tag != null ? Path(node.ParentNode) + " > " : "") + ((TreeNodeData)node.Tag).Caption;
        }

        /// <summary>An error the tree shows (a node presenter that failed) is a failure.</summary>
        private static void ShownError(Views.AccessConfigurationTreeView tree, List<string> failures, string what)
        {
            // The error label is a non-public field of BaseView, read by reflection.
            var error = (Control)typeof(Dratara.Presentation.WindowsForms.Core.BaseView).GetField("lblError", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tree);
            if (error.Visible)
            {
                failures.Add(what + ": " + error.Text);
                // Hidden once noted, so the next check reports only new errors.
                tree.HideError();
            }
        }

        private static void Record(List<string> failures, string what, Action action)
        {
            try
            {
                action();
                AutomationScreensFixture.Pump();
            }
            catch (Exception e)
            {
                // Calls made through MethodInfo.Invoke, such as raising the node event, wrap their
                // exceptions in TargetInvocationException. The inner exception is the one
                // reported.
                var inner = e is TargetInvocationException ? e.InnerException : e;
                failures.Add(what + ": " + inner.GetType().Name + " " + inner.Message + inner.StackTrace);
            }
        }
    }
}
