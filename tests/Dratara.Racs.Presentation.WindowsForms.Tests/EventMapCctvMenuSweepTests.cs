/*
 * Drives the object map and CCTV trees of the navigation pane through every context menu, and
 * opens an access point document, all against data stored through the shared fixture. SweepLoader
 * replaces the program's loader: it records the views it loads and the message box texts, answers
 * every question yes, and uses a timer to work or close each modal dialog while LoadDialog blocks.
 * Sweep expands every node and raises each node's menu by reflection, with the popup cancelled. It
 * presses the safe items first, then the Delete and Remove items in reverse node order. Record and
 * ShownError turn exceptions and error labels into failure strings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Castle.DynamicProxy;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Dratara.Application;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Common;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Application;
using Dratara.Racs.Application.Presenters.MainView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Presenters.StandardView.Tests;
using Dratara.Racs.Application.Presenters.TreeView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Xunit;

namespace Dratara.Racs.Presentation.WindowsForms.Tests
{
    /// <summary>
    /// The object map and CCTV trees of the main window's navigation pane on a migrated database holding one object of
    /// each kind: every node right-clicked and every item its menu offers pressed, as the operator does (dialogs worked or
    /// closed from a timer, questions answered yes). The event filter and attendance zone trees are ZonesMenuSweepTests'.
    /// </summary>
    public class EventMapCctvMenuSweepTests : IClassFixture<AutomationScreensFixture>
    {
        /// <summary>The program's loader: notes the screens and messages, works each dialog (or closes it) once shown.</summary>
        private class SweepLoader : ViewLoader
        {
            /// <summary>
            /// Holds the type names of presenters loaded as documents or dialogs, or brought to
            /// front. Press compares its count before and after each item.
            /// </summary>
            public readonly List<string> Loaded = new List<string>();
            /// <summary>
            /// Holds the message box texts, plus dialogs that stayed open after OK. Press moves
            /// each new entry into failures and then removes it here.
            /// </summary>
            public readonly List<string> Messages = new List<string>();
            /// <summary>
            /// Called once for each dialog while it is shown. True means it pressed OK and the
            /// timer leaves the dialog alone; false makes the timer close it. By default every
            /// dialog is closed.
            /// </summary>
            public Func<IBaseViewPresenter, Control, bool> WorkDialog = (p, v) => false;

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
            /// base.LoadDialog shows the dialog modally and returns only once it closes. The work
            /// is therefore done from a timer that ticks inside that modal loop.
            /// </summary>
            public override void LoadDialog(IBaseViewPresenter viewPresenter)
            {
                Loaded.Add(viewPresenter.GetType().Name);
                var worked = false;
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    var view = viewPresenter.View as Control;
                    var dialog = view?.FindForm();
                    // A tick waits until the dialog's form exists and is visible. It also skips
                    // while another form, such as a message box, is active.
                    if (dialog == null || !dialog.Visible || Form.ActiveForm != null && Form.ActiveForm != dialog)
                    {
                        return;
                    }
                    // The first usable tick works the dialog. If the dialog is still shown on a
                    // later tick, OK did not close it; that is noted, and the dialog is then
                    // closed.
                    if (!worked)
                    {
                        worked = true;
                        if (WorkDialog(viewPresenter, view))
                        {
                            return;
                        }
                    }
                    else
                    {
                        Messages.Add("stayed open after OK: " + viewPresenter.GetType().Name);
                    }
                    // Reached when WorkDialog returned false, or on any tick after the first one
                    // that finds the dialog still open.
                    dialog.Close();
                };
                timer.Start();
                try
                {
                    base.LoadDialog(viewPresenter);
                }
                finally
                {
                    // Disposing the timer once the modal loop returns stops any further ticks
                    // against the closed dialog.
                    timer.Dispose();
                }
            }

            public override void BringViewToFront(IBaseViewPresenter viewPresenter)
            {
                Loaded.Add(viewPresenter.GetType().Name);
                base.BringViewToFront(viewPresenter);
            }

            /// <summary>
            /// Every question is answered yes, so delete and remove items go ahead without a prompt
            /// that would wait for an operator.
            /// </summary>
            public override bool QueryConfirmation(string message, string caption) => true;

            /// <summary>
            /// Error, warning and info boxes become text entries in Messages instead of being
            /// shown.
            /// </summary>
            public override void ShowError(string message, string caption = null) => Messages.Add("error: " + message);

            public override void ShowWarning(string message, string caption = null) => Messages.Add("warning: " + message);

            public override void ShowInfo(string message, string caption = null) => Messages.Add("info: " + message);
        }

        /// <summary>
        /// As in the other screen tests, the proxied IApp reports this operator for CurrentOperator
        /// and null for every other member.
        /// </summary>
        private class LoggedIn : IInterceptor
        {
            public static readonly Dratara.Domain.Security.Entities.Operator Operator = new Dratara.Domain.Security.Entities.Operator { ID = 1, Login = "admin", IsInBuild = true };

            public void Intercept(IInvocation invocation)
            {
                invocation.ReturnValue = invocation.Method.Name == "get_CurrentOperator" ? Operator : null;
            }
        }

        private readonly AutomationScreensFixture _fixture;

        public EventMapCctvMenuSweepTests(AutomationScreensFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void Every_menu_item_of_the_map_and_cctv_trees_runs()
        {
            var proxy = _fixture.ServerProxy;
            // The zone is placed on the map as an element, so the map holds an element that refers
            // to a stored object.
            var zone = _fixture.Store(new AttendanceZone { Name = "Reception" });
            // The raster map's source is the small PNG that Picture makes.
            var map = _fixture.Store(new ObjectMap { Name = "Ground floor", MapSource = Picture(), MapBackgroundType = MapBackgroundType.Raster });
            proxy.GetService<IObjectMapProxyService>().UpdateElements(map.ID, new List<ObjectMapElement>
            {
                ObjectMapElement.CreateNew(0, (short)Dratara.Domain.Core.RacsSystemObjectCodes.AttendanceZone, zone.ID, 10, 20, 0, null, "Reception", false, 16, null, null, null, 0)
            }, false);
            // One camera with two channels; the second channel is marked Missed.
            var camera = _fixture.Store(new CctvDevice { Name = "Yard camera", Provider = "RTSP", Address = "127.0.0.1", Port = 1 });
            _fixture.Store(new CctvDeviceChannel { CctvDeviceID = camera.ID, ChannelID = "1", Name = "Yard gate", ChannelName = "CH1" });
            _fixture.Store(new CctvDeviceChannel { CctvDeviceID = camera.ID, ChannelID = "2", Name = "Old gate", ChannelName = "CH2", Missed = true });

            var services = new ServiceContainer();
            services.AddService(proxy);
            // The server is logged in as stored operator 1. The permission cache and IApp use the
            // fixed LoggedIn operator, which has the same ID.
            proxy.GetService<IAuthorizationService>().Login(proxy.GetService<IOperatorProxyService>().GetById(1));
            // Command permissions are loaded for that operator before the command manager is
            // registered.
            CommandPermissionCache.Init(LoggedIn.Operator, proxy.GetService<IOperatorProxyService>(), proxy.GetService<IRoleProxyService>());
            services.AddService<IApp>(new ProxyGenerator().CreateInterfaceProxyWithoutTarget<IApp>(new LoggedIn()));
            services.AddService<ICommandManager>(CommandManager.CreatorCallback(services));
            services.AddService(ViewServicesCache.SystemImageService);
            ViewServicesCache.SystemColorService = ViewServicesCache.SystemColorService ?? new Racs.Application.Services.Colors.SystemColorService();
            services.AddService(ViewServicesCache.SystemColorService);
            // The sweep's loader must be registered before the presenter manager and the main view
            // presenter are created.
            var loader = new SweepLoader(services);
            services.AddService<IViewLoader>(loader);
            services.AddService<IViewPresenterManager>(new RacsViewPresenterManager(services, null));
            new MainViewPresenter(services, null).ShowView();
            loader.MainView.Show();
            AutomationScreensFixture.Pump();
            var failures = new List<string>();
            var pressed = new List<string>();
            // each dialog's name given (a new one, or the old one edited), all offered objects chosen, and OK pressed
            loader.WorkDialog = (presenter, view) =>
            {
                var kind = presenter.GetType().Name;
                // When the dialog has a select-all button, it is pressed so every offered object
                // is chosen before OK.
                AutomationScreensFixture.Find<SimpleButton>(view, "btnSelectAll")?.PerformClick();
                // The name field is either a DevExpress TextEdit named txtName or a plain TextBox
                // named Name.
                var name = (Control)AutomationScreensFixture.Find<TextEdit>(view, "txtName") ?? AutomationScreensFixture.Find<TextBox>(view, "Name");
                if (name != null)
                {
                    name.Text = name.Text.Length == 0 ? "New " + kind.Replace("AddViewPresenter", "") : name.Text + " edited";
                }
                var ok = AutomationScreensFixture.Find<SimpleButton>(view, "btnOK");
                if (ok == null || !ok.Enabled || !ok.Visible)
                {
                    return false;
                }
                ok.PerformClick();
                return true;
            };
            try
            {
                var manager = services.GetService<IViewPresenterManager>();
                // Each tree is paired with the Name of the navigation pane group that holds it.
                var trees = new (string, IBaseViewPresenter)[]
                {
                    ("ObjectMap", manager.GetPresenterInstance<IObjectMapTreeViewPresenter>(null)),
                    ("CCTV", manager.GetPresenterInstance<ICctvIntegrationTreeViewPresenter>(null)),
                };
                // each tree's group of the navigation pane opened as the operator clicks it
                var pane = (Control)manager.GetPresenterInstance<Racs.Application.Presenters.NavigationView.ISystemNavigationViewPresenter>(null).View;
                // The navigation view's bar control is reached directly so the active group can be
                // set.
                var bar = ((Dratara.Presentation.WindowsForms.NavigationView.Core.NavigationView)pane).navBarControl;
                foreach (var (group, presenter) in trees)
                {
                    // Single throws when no group, or more than one, has that name. That exception
                    // escapes the sweep and fails the test at once.
                    bar.ActiveGroup = bar.Groups.Cast<DevExpress.XtraNavBar.NavBarGroup>().Single(g => g.Name == group);
                    AutomationScreensFixture.Pump();
                    Sweep((Dratara.Presentation.WindowsForms.TreeView.Core.TreeView)presenter.View, loader, failures, pressed);
                }
            }
            finally
            {
                // Logs out and closes the main window even when the sweep throws.
                proxy.GetService<IAuthorizationService>().Logout();
                loader.MainView.Close();
            }

            // the one refusal is the map add's: no licence, no map (the licence's limit)
            var add = "ObjectMapTreeView TreeNodeObjectMapsText / bRootAddObjectMap";
            Assert.Equal(new[] { add + ": error: " + Dratara.Application.Presenters.Core.StandardErrorMessages.AddingErrorText,
                add + ": stayed open after OK: ObjectMapAddViewPresenter" }, failures);
            // Both trees together, destructive items included, must give fifteen presses in all.
            Assert.Equal(15, pressed.Count);
            // each edit dialog showed the stored name (edited, it is the node's caption), each add a new node
            Assert.Equal(new[] { "Ground floor edited", "Yard camera edited", "New CctvDevice", "Old gate edited" }.OrderBy(c => c), pressed.Select(p => p.Split('/')[0].Split(new[] { " - " }, 2, StringSplitOptions.None).Last().Trim())
                .Where(c => c.Contains("edited") || c.Contains("New")).Distinct().OrderBy(c => c));
            // deleted (a map with its elements, a camera as opened, with its channels) and removed from the tree
            Assert.Empty(proxy.GetService<IObjectMapProxyService>().GetElements(map.ID));
            // The map record itself is gone after its Delete item.
            Assert.Null(proxy.GetService<IObjectMapProxyService>().GetById(map.ID));
            // Count covers every stored CCTV device, so no device may remain in the fixture's
            // database.
            Assert.Equal(0, proxy.GetService<ICctvDeviceProxyService>().Count());
        }

        [Fact]
        public void An_access_points_document_opened_for_one_point_lists_that_point()
        {
            // Two points on one controller, with the document opened for the second, so a list
            // read by controller would show both.
            var server = _fixture.Store(new CommunicationServer { Name = "Server", ServiceAddress = "127.0.0.1", ServicePort = 1 });
            var network = _fixture.Store(new Network { Name = "LAN", CommunicationServerID = server.ID });
            var controller = _fixture.Store(new AccessController { Name = "Controller", Type = AccessControllerType.ACS, NetworkID = network.ID, Address = "1" });
            _fixture.Store(new AccessPoint { Name = "Front door in", AccessControllerID = controller.ID });
            var exit = _fixture.Store(new AccessPoint { Name = "Front door out", AccessControllerID = controller.ID });
            // The fixture's own service container is used here, not one built in the test.
            var services = _fixture.Services();

            // as an attendance, access or visit zone's point node opens it: under the point's ID, with its ID
            var document = services.GetService<IViewPresenterManager>().CreatePresenterInstance<IAccessPointMasterDetailsViewPresenter>(exit.ID.ToString());
            // Opened in view mode, with the point's ID and its name as the caption.
            document.ShowView(ShowMode.Open, new MasterDetailsViewParameters { Id = exit.ID, ParametersType = MasterDetailsViewParametersType.View, Caption = exit.Name });
            AutomationScreensFixture.Pump();
            // Every grid in the document is read row by row through its GridView. OfType drops
            // rows that are not AccessPoint, and names are kept in row order.
            var listed = Grids((Control)document.View).Select(g => (DevExpress.XtraGrid.Views.Grid.GridView)g.MainView)
                .SelectMany(v => Enumerable.Range(0, v.RowCount).Select(v.GetRow)).OfType<AccessPoint>().Select(p => p.Name).ToArray();
            ((Control)document.View).FindForm()?.Close();

            // not the points of the controller whose ID is the point's
            Assert.Equal(new[] { "Front door out" }, listed);
        }

        /// <summary>
        /// The tree's TreeList and its node event method are non-public, so both are looked up once
        /// by reflection.
        /// </summary>
        private static readonly FieldInfo TreeListField = typeof(Dratara.Presentation.WindowsForms.TreeView.Core.TreeView).GetField("treeList", BindingFlags.Instance | BindingFlags.NonPublic);
        private static readonly MethodInfo RaiseNodeEvent = typeof(Dratara.Presentation.WindowsForms.TreeView.Core.TreeView).GetMethod("OnNodeEvent", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>Every node of the tree opened, right-clicked and each item its menu offers pressed (deletes and removals last, leaves first).</summary>
        private static void Sweep(Dratara.Presentation.WindowsForms.TreeView.Core.TreeView tree, SweepLoader loader, List<string> failures, List<string> pressed)
        {
            // The DevExpress tree list behind the program's tree view.
            var list = (TreeList)TreeListField.GetValue(tree);
            var name = tree.GetType().Name;
            // An empty tree is recorded as a failure, and the sweep still goes on.
            if (list.Nodes.Count == 0)
            {
                failures.Add(name + ": no nodes");
            }
            // Expanding a node can add collapsed nodes below it, so Closed is read again until it
            // comes back empty.
            for (var closed = Closed(list); closed.Count > 0; closed = Closed(list))
            {
                closed.ForEach(n => Record(failures, name + " expand " + n.GetDisplayText(0), () => n.Expanded = true));
            }
            ShownError(tree, failures, name + " expanding");
            PopupMenu shown = null;
            // Every PopupMenu field of the tree gets a BeforePopup handler. The handler notes
            // which menu was about to open and cancels it, so no popup stays on screen while its
            // items are read.
            foreach (var menu in tree.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Select(f => f.GetValue(tree)).OfType<PopupMenu>())
            {
                menu.BeforePopup += (s, e) => { shown = (PopupMenu)s; e.Cancel = true; };
            }
            // Focuses the node and calls OnContextMenu on its node view through OnNodeEvent, the
            // same path a right click takes. Returns the menu's enabled, visible items with
            // submenus flattened, or an empty list when no menu was raised.
            List<BarItem> Menu(TreeListNode node)
            {
                shown = null;
                Record(failures, name + " menu of " + Caption(node), () =>
                {
                    list.FocusedNode = node;
                    RaiseNodeEvent.Invoke(tree, new object[] { node, (Action<BaseTreeNodeView>)(v => v.OnContextMenu()) });
                });
                ShownError(tree, failures, name + " menu of " + Caption(node));
                return shown == null ? new List<BarItem>() : Items(shown.ItemLinks).Where(i => i.Enabled && i.IsVisible).ToList();
            }
            void Press(TreeListNode node, BarItem item)
            {
                var what = name + " " + Caption(node) + " / " + item.Name;
                pressed.Add(what);
                var messages = loader.Messages.Count;
                var loaded = loader.Loaded.Count;
                Record(failures, what, () => item.PerformClick());
                // An item whose name contains Open must load a view or bring one to the front; an
                // unchanged Loaded count counts as a failure.
                if (item.Name.Contains("Open") && loader.Loaded.Count == loaded)
                {
                    failures.Add(what + ": nothing opened");
                }
                ShownError(tree, failures, what);
                // Messages added since the press become failures and are then cut from the
                // loader's list, so the next press starts from a clean list.
                failures.AddRange(loader.Messages.Skip(messages).Select(m => what + ": " + m));
                loader.Messages.RemoveRange(messages, loader.Messages.Count - messages);
            }
            // Nodes without a Tag carry no TreeNodeData and are skipped. The list is taken before
            // any press, so nodes added by add dialogs are left out of this pass.
            var nodes = list.NodesIterator.All.Where(n => n.Tag != null).ToList();
            foreach (var node in nodes)
            {
                foreach (var item in Menu(node).Where(i => !Destructive(i)))
                {
                    // the menu raised again as the operator does before each item (an action may have moved the focus)
                    if (Menu(node).Contains(item))
                    {
                        Press(node, item);
                    }
                }
            }
            // Destructive items come after all others, over the nodes present now in reverse
            // order, so children come before their parents. Only one destructive item is pressed
            // per node, because the node is expected to be gone after it.
            foreach (var node in list.NodesIterator.All.Where(n => n.Tag != null).Reverse().ToList())
            {
                foreach (var item in Menu(node).Where(Destructive))
                {
                    // The caption is read before the press, since the node may be removed by it.
                    var caption = Caption(node);
                    Press(node, item);
                    if (list.NodesIterator.All.Contains(node))
                    {
                        failures.Add(name + " " + caption + " / " + item.Name + ": node still in the tree");
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Any item whose name contains Delete or Remove counts as destructive.
        /// </summary>
        private static bool Destructive(BarItem item) => item.Name.Contains("Delete") || item.Name.Contains("Remove");

        /// <summary>
        /// Flattens a menu: each submenu is replaced by its own items, recursively, and the other
        /// items are yielded in link order.
        /// </summary>
        private static IEnumerable<BarItem> Items(BarItemLinkCollection links)
        {
            foreach (BarItemLink link in links)
            {
                if (link.Item is BarSubItem sub)
                {
                    foreach (var inner in Items(sub.ItemLinks))
                    {
                        yield return inner;
                    }
                }
                else
                {
                    yield return link.Item;
                }
            }
        }

        /// <summary>
        /// Yields every GridControl under the root, depth first, including grids nested inside
        /// other grids' parents.
        /// </summary>
        private static IEnumerable<DevExpress.XtraGrid.GridControl> Grids(Control root)
        {
            foreach (Control child in root.Controls)
            {
                if (child is DevExpress.XtraGrid.GridControl grid)
                {
                    yield return grid;
                }
                foreach (var inner in Grids(child))
                {
                    yield return inner;
                }
            }
        }

        /// <summary>
        /// Null when the node has no Tag.
        /// </summary>
        private static string Caption(TreeListNode node) => ((TreeNodeData)node.Tag)?.Caption;

        /// <summary>
        /// Tagged nodes that are collapsed and already have children.
        /// </summary>
        private static List<TreeListNode> Closed(TreeList list)
        {
            return list.NodesIterator.All.Where(n => n.Tag != null && !n.Expanded && n.Nodes.Count > 0).ToList();
        }

        /// <summary>An error the tree shows (a node presenter that failed) is a failure.</summary>
        private static void ShownError(Dratara.Presentation.WindowsForms.TreeView.Core.TreeView tree, List<string> failures, string what)
        {
            // lblError is the non-public error label that every BaseView holds; the tree shows a
            // failed node presenter's error there.
            var error = (Control)typeof(Dratara.Presentation.WindowsForms.Core.BaseView).GetField("lblError", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tree);
            if (error.Visible)
            {
                failures.Add(what + ": " + error.Text);
                // The error is hidden once recorded, so the next check does not report it again.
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
                // Reflection's Invoke wraps thrown exceptions in TargetInvocationException, so the
                // inner exception is the one reported.
                var inner = e is TargetInvocationException ? e.InnerException : e;
                failures.Add(what + ": " + inner.GetType().Name + " " + inner.Message);
            }
        }

        /// <summary>
        /// A blank 64 by 64 bitmap saved as PNG bytes.
        /// </summary>
        private static byte[] Picture()
        {
            using (var bitmap = new Bitmap(64, 64))
            using (var stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }
    }
}
