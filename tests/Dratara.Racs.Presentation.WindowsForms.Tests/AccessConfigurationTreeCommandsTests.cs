/*
 * Drives the main window's access configuration tree on the fixture's database the way an operator
 * would. The test stores servers, controllers, a terminal, a person, a schedule, rights and a
 * credential factor, then opens the main window with the administrator logged in. It expands every
 * node, raises each node's context menu and clicks the menu's enabled open command. Private tree
 * members are reached by reflection, and menus are cancelled in BeforePopup so they never appear.
 * RecordingLoader notes each presenter that loads and closes dialogs itself. Exceptions and errors
 * shown by the tree go into one failure list, which must end up empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Castle.DynamicProxy;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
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
using Dratara.Racs.Domain.MainModule.Entities;
using Xunit;

namespace Dratara.Racs.Presentation.WindowsForms.Tests
{
    /// <summary>
    /// The access configuration tree of the main window (062's tree, 047+048's node presenters, 062's view loader) on a
    /// migrated database: each node selected and right-clicked, and its menu's open command clicked, as the operator does.
    /// </summary>
    public class AccessConfigurationTreeCommandsTests : IClassFixture<AutomationScreensFixture>
    {
        /// <summary>The program's loader, which notes the screens it loads and closes the dialogs once shown.</summary>
        private class RecordingLoader : ViewLoader
        {
            /// <summary>
            /// Holds presenter type names in the order their views were loaded or brought to the
            /// front. Comparing Count before and after a click tells whether the click opened
            /// anything.
            /// </summary>
            public readonly List<string> Loaded = new List<string>();
            /// <summary>
            /// True only while the timer itself is closing a dialog, so that close gets its
            /// confirmation and no other request does.
            /// </summary>
            private bool _closing;

            public RecordingLoader(Dratara.Application.Services.Core.IServiceProvider services)
            {
                // Services belongs to the base loader and is set so the base class works against
                // the test's container.
                Services = services;
            }

            public override void LoadDocument(IBaseViewPresenter viewPresenter)
            {
                Loaded.Add(viewPresenter.GetType().Name);
                base.LoadDocument(viewPresenter);
            }

            public override void LoadDialog(IBaseViewPresenter viewPresenter)
            {
                Loaded.Add(viewPresenter.GetType().Name);
                // The timer ticks on the UI thread's message loop, so it can close the dialog
                // while base.LoadDialog is still running. Ticks that come before the form is
                // visible do nothing.
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    var dialog = (viewPresenter.View as Control)?.FindForm();
                    if (dialog != null && dialog.Visible)
                    {
                        // Closing may ask for confirmation. Setting _closing around Close makes
                        // QueryConfirmation say yes for this close only.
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
                    // Disposing stops the timer, so it can't act on a dialog loaded later.
                    timer.Dispose();
                }
            }

            public override void BringViewToFront(IBaseViewPresenter viewPresenter)
            {
                Loaded.Add(viewPresenter.GetType().Name);
                base.BringViewToFront(viewPresenter);
            }

            /// <summary>
            /// Refuses every confirmation except the one raised by a close that the timer drives.
            /// </summary>
            public override bool QueryConfirmation(string message, string caption) => _closing;
        }

        private class LoggedIn : IInterceptor
        {
            /// <summary>
            /// Backs the IApp proxy. The CurrentOperator getter returns this fixed built-in
            /// operator with ID 1, and every other member returns null.
            /// </summary>
            public static readonly Dratara.Domain.Security.Entities.Operator Operator = new Dratara.Domain.Security.Entities.Operator { ID = 1, Login = "admin", IsInBuild = true };

            public void Intercept(IInvocation invocation)
            {
                invocation.ReturnValue = invocation.Method.Name == "get_CurrentOperator" ? Operator : null;
            }
        }

        private readonly AutomationScreensFixture _fixture;

        public AccessConfigurationTreeCommandsTests(AutomationScreensFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void Every_nodes_open_command_of_the_access_configuration_tree_opens_its_screen_and_no_node_fails_to_show_its_menu()
        {
            // Builds a communication server with a network and a controller server. Under it go a
            // fire-protection controller holding one terminal and a second controller, plus a
            // person, a schedule and access rights, so the tree has a node of each kind.
            var server = _fixture.Store(new CommunicationServer { Name = "Server" });
            _fixture.Store(new Network { Name = "LAN", CommunicationServerID = server.ID });
            var controllers = _fixture.Store(new VirtualControllerServer { Name = "Controllers", CommunicationServerID = server.ID });
            var schrack = _fixture.Store(new VirtualController { Name = "Schrack", Type = VirtualControllerTypes.FPS_SCHRACK_VIRTUAL_CONTROLLER,
                IsFireProtectionSystem = true, VirtualControllerServerID = controllers.ID });
            _fixture.Store(new FpsSchrackVirtualTerminal { Name = "Hall panel", VirtualControllerID = schrack.ID });
            _fixture.Store(new VirtualController { Name = "Lifts", Type = VirtualControllerTypes.KONE_VIRTUAL_CONTROLLER, VirtualControllerServerID = controllers.ID });
            _fixture.Store(new AccessUserPerson { Name = "Jane Doe" });
            _fixture.Store(new Schedule { Name = "Office hours" });
            _fixture.Store(new AccessRights { Name = "Day shift" });
            var credentials = _fixture.ServerProxy.GetService<Racs.Application.Services.Data.IAccessCredentialProxyService>();
            // The factor is stored under a credential first and then moved into the card box
            // through the credential service. The card box assertion below depends on that move.
            var loose = _fixture.Store(new CredentialAuthenticationFactor { Name = "Loose card", Value = "4711", AccessCredentialID = _fixture.Store(new AccessCredential { Name = "Card 7" }).ID });
            credentials.MoveAuthenticationFactorToCardBox(loose.ID);

            // Opening the window logs the administrator in, so the finally block logs out and
            // closes the window whatever the outcome.
            var loader = OpenMainWindow(out var services);
            try
            {
                // the navigation pane's tree, every node opened (but the KONE controller's folders: its own node is enough)
                var tree = (Views.AccessConfigurationTreeView)services.GetService<IViewPresenterManager>().GetPresenterInstance<IAccessConfigurationTreeViewPresenter>(null).View;
                // The framework tree keeps its TreeList in a private field named treeList. It is
                // read by reflection so nodes can be walked and focused.
                var list = (TreeList)typeof(Dratara.Presentation.WindowsForms.TreeView.Core.TreeView).GetField("treeList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tree);
                var failures = new List<string>();
                // Expanding can add children that are themselves collapsed, so Closed is
                // recomputed until no collapsed expandable node is left. Each expand goes through
                // Record instead of throwing.
                for (var closed = Closed(list); closed.Count > 0; closed = Closed(list))
                {
                    closed.ForEach(n => Record(failures, "expand " + n.GetDisplayText(0), () => n.Expanded = true));
                }
                // A node presenter can report an error as a label on the view instead of throwing,
                // hence this check after expanding.
                ShownError(tree, failures, "expanding");
                PopupMenu shown = null;
                // Every private PopupMenu field of the view gets a handler that remembers the menu
                // and cancels it. That way the menu's items can be read without a menu appearing
                // on screen.
                foreach (var menu in typeof(Views.AccessConfigurationTreeView).GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Select(f => f.GetValue(tree)).OfType<PopupMenu>())
                {
                    menu.BeforePopup += (s, e) => { shown = (PopupMenu)s; e.Cancel = true; };
                }
                // OnNodeEvent is private and takes the node and an action on its node view.
                // Invoking it with OnContextMenu reproduces a right-click.
                var raise = typeof(Dratara.Presentation.WindowsForms.TreeView.Core.TreeView).GetMethod("OnNodeEvent", BindingFlags.Instance | BindingFlags.NonPublic);
                var opened = new Dictionary<string, string>();
                // ToList fixes the node set before the clicks, so changes they make to the tree
                // don't disturb the loop. Nodes without a Tag carry no TreeNodeData and are
                // skipped.
                foreach (var node in list.NodesIterator.All.Where(n => n.Tag != null).ToList())
                {
                    var caption = ((TreeNodeData)node.Tag).Caption;
                    // Reset for each node, so a node whose menu never pops up is seen as having
                    // none instead of reusing the previous node's menu.
                    shown = null;
                    Record(failures, "menu of " + caption, () =>
                    {
                        // The node is focused first so the menu's commands act on it.
                        list.FocusedNode = node;
                        raise.Invoke(tree, new object[] { node, (Action<BaseTreeNodeView>)(v => v.OnContextMenu()) });
                    });
                    ShownError(tree, failures, "menu of " + caption);
                    // The open item is found by the caption key PopupMenuItemOpenText and must be
                    // enabled and visible. A node without one is skipped.
                    var open = shown?.ItemLinks.Cast<BarItemLink>().Select(l => l.Item).FirstOrDefault(i => i.Caption == "PopupMenuItemOpenText" && i.Enabled && i.IsVisible);
                    if (open == null)
                    {
                        continue;
                    }
                    var before = loader.Loaded.Count;
                    Record(failures, "open of " + caption, () => open.PerformClick());
                    // A click that leaves Loaded's Count unchanged opened no screen, and that
                    // counts as a failure.
                    if (loader.Loaded.Count == before)
                    {
                        failures.Add("open of " + caption + ": nothing opened");
                    }
                    else
                    {
                        // Keeps the last presenter loaded for each caption, for the checks below.
                        // A later node with the same caption overwrites it.
                        opened[caption] = loader.Loaded.Last();
                    }
                    ShownError(tree, failures, "open of " + caption);
                }

                Assert.Empty(failures);
                // the card box, the credential template a new database holds, lists the factors lying in it
                var cardBox = list.NodesIterator.All.Single(n => ((TreeNodeData)n.Tag)?.Caption == Racs.Domain.MainModule.Localization.SystemObjectNames.CardBox);
                // The card box's children must be exactly the moved factor, compared by Id.
                Assert.Equal(new object[] { loose.ID }, cardBox.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().Select(n => ((TreeNodeData)n.Tag).Id));
                // The terminal's caption only contains its name, hence Contains. Its open command
                // must reach its master-details presenter.
                Assert.Equal("FpsSchrackVirtualTerminalMasterDetailsViewPresenter", opened.Single(o => o.Key.Contains("Hall panel")).Value);
                // The node captioned with the key CompositeCommandPlural must open the composite
                // command master-details presenter.
                Assert.Equal("CompositeCommandMasterDetailsViewPresenter", opened["CompositeCommandPlural"]);
            }
            finally
            {
                _fixture.ServerProxy.GetService<IAuthorizationService>().Logout();
                loader.MainView.Close();
            }
        }

        [Fact]
        public void An_otis_controllers_node_reads_its_name_and_its_floors_folder_adds_as_a_kone_group_controllers_does()
        {
            // Stores two controllers of different types under one controller server, each also
            // tied directly to the communication server.
            var server = _fixture.Store(new CommunicationServer { Name = "Lift server" });
            var controllers = _fixture.Store(new VirtualControllerServer { Name = "Lift controllers", CommunicationServerID = server.ID });
            var otisBank = _fixture.Store(new VirtualController { Name = "Otis bank", Type = VirtualControllerTypes.OTIS_VIRTUAL_CONTROLLER, VirtualControllerServerID = controllers.ID, CommunicationServerID = server.ID });
            var koneGroup = _fixture.Store(new VirtualController { Name = "Kone group", Type = VirtualControllerTypes.KONE_GROUP_CONTROLLER_VIRTUAL_CONTROLLER, VirtualControllerServerID = controllers.ID, CommunicationServerID = server.ID });
            var loader = OpenMainWindow(out var services);
            try
            {
                var tree = (Views.AccessConfigurationTreeView)services.GetService<IViewPresenterManager>().GetPresenterInstance<IAccessConfigurationTreeViewPresenter>(null).View;
                var list = (TreeList)typeof(Dratara.Presentation.WindowsForms.TreeView.Core.TreeView).GetField("treeList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tree);
                // Here expansions aren't wrapped in Record, so an exception fails the test at
                // once. Pump lets queued UI work run after each round. Closed still leaves the
                // IKoneAccessVirtualControllerTreeNodeView nodes shut.
                for (var closed = Closed(list); closed.Count > 0; closed = Closed(list))
                {
                    closed.ForEach(n => n.Expanded = true);
                    AutomationScreensFixture.Pump();
                }
                PopupMenu shown = null;
                foreach (var menu in typeof(Views.AccessConfigurationTreeView).GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Select(f => f.GetValue(tree)).OfType<PopupMenu>())
                {
                    menu.BeforePopup += (s, e) => { shown = (PopupMenu)s; e.Cancel = true; };
                }
                var raise = typeof(Dratara.Presentation.WindowsForms.TreeView.Core.TreeView).GetMethod("OnNodeEvent", BindingFlags.Instance | BindingFlags.NonPublic);
                // the floors folder's Add of each controller, stored as the program stores one, opens the floor add dialog
                string FloorsAdd(VirtualController controller)
                {
                    // The folder is the first node whose Id equals the controller's ID and whose
                    // view type is IRootFloorTreeNodeView. The as int? cast gives null for Ids
                    // that aren't integers, so those never match.
                    var folder = list.NodesIterator.All.First(n => ((TreeNodeData)n.Tag)?.Id as int? == controller.ID
                        && ((TreeNodeData)n.Tag).ViewType == typeof(Dratara.Racs.Application.Views.TreeView.IRootFloorTreeNodeView));
                    list.FocusedNode = folder;
                    AutomationScreensFixture.Pump();
                    raise.Invoke(tree, new object[] { folder, (Action<BaseTreeNodeView>)(v => v.OnContextMenu()) });
                    // Single fails the test unless the menu holds exactly one enabled, visible
                    // PopupMenuItemAddFloorText item.
                    var add = shown.ItemLinks.Cast<BarItemLink>().Select(l => l.Item).Single(i => i.Caption == "PopupMenuItemAddFloorText" && i.Enabled && i.IsVisible);
                    var before = loader.Loaded.Count;
                    add.PerformClick();
                    AutomationScreensFixture.Pump();
                    // Joins every presenter loaded by the click with commas, so an extra or
                    // missing dialog changes the result. For example, one floor dialog gives
                    // "FloorAddViewPresenter".
                    return string.Join(", ", loader.Loaded.Skip(before));
                }
                // The group controller is the reference. It must open the floor add dialog, and
                // the other controller must open exactly the same.
                var kone = FloorsAdd(koneGroup);
                var otis = FloorsAdd(otisBank);
                Assert.Equal("FloorAddViewPresenter", kone);
                Assert.Equal(kone, otis);
                // The other controller's node must show the name it was stored with.
                Assert.Contains(list.NodesIterator.All, n => ((TreeNodeData)n.Tag)?.Caption == "Otis bank");
            }
            finally
            {
                _fixture.ServerProxy.GetService<IAuthorizationService>().Logout();
                loader.MainView.Close();
            }
        }

        /// <summary>The main window as the program opens it, the administrator logged in.</summary>
        private RecordingLoader OpenMainWindow(out ServiceContainer services)
        {
            // Gives the main window its services in one container. The main presenter, loader and
            // presenter manager are all built on this same container.
            services = new ServiceContainer();
            services.AddService(_fixture.ServerProxy);
            // Logs operator 1 in on the server side. LoggedIn separately makes the IApp proxy
            // report an operator with the same ID.
            _fixture.ServerProxy.GetService<IAuthorizationService>().Login(_fixture.ServerProxy.GetService<IOperatorProxyService>().GetById(1));
            // Seeds the command permission cache with the stub operator and the server's operator
            // and role services.
            CommandPermissionCache.Init(LoggedIn.Operator, _fixture.ServerProxy.GetService<IOperatorProxyService>(), _fixture.ServerProxy.GetService<IRoleProxyService>());
            services.AddService<IApp>(new ProxyGenerator().CreateInterfaceProxyWithoutTarget<IApp>(new LoggedIn()));
            services.AddService<ICommandManager>(CommandManager.CreatorCallback(services));
            services.AddService(ViewServicesCache.SystemImageService);
            // The colour service is a static shared across tests. It is created only when no
            // earlier test has set it, then registered.
            ViewServicesCache.SystemColorService = ViewServicesCache.SystemColorService ?? new Racs.Application.Services.Colors.SystemColorService();
            services.AddService(ViewServicesCache.SystemColorService);
            var loader = new RecordingLoader(services);
            // The loader is registered before the presenter manager and main presenter are created
            // on this container.
            services.AddService<IViewLoader>(loader);
            services.AddService<IViewPresenterManager>(new RacsViewPresenterManager(services, null));
            new MainViewPresenter(services, null).ShowView();
            loader.MainView.Show();
            // Runs pending window messages so the work queued while showing the window is done
            // before the tree is read.
            AutomationScreensFixture.Pump();
            return loader;
        }

        private static List<DevExpress.XtraTreeList.Nodes.TreeListNode> Closed(TreeList list)
        {
            // A node counts as collapsed and expandable when it has a Tag, isn't expanded and has
            // at least one child. Nodes with view type IKoneAccessVirtualControllerTreeNodeView
            // are left out, so their folders stay unopened.
            return list.NodesIterator.All.Where(n => n.Tag != null && !n.Expanded && n.Nodes.Count > 0
                && ((TreeNodeData)n.Tag).ViewType != typeof(Dratara.Racs.Application.Views.TreeView.IKoneAccessVirtualControllerTreeNodeView)).ToList();
        }

        /// <summary>An error the tree shows (a node presenter that failed to read its data) is a failure.</summary>
        private static void ShownError(Views.AccessConfigurationTreeView tree, List<string> failures, string what)
        {
            // BaseView keeps its error label in a private field named lblError. A visible label
            // means the view reported an error.
            var error = (Control)typeof(Dratara.Presentation.WindowsForms.Core.BaseView).GetField("lblError", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tree);
            if (error.Visible)
            {
                failures.Add(what + ": " + error.Text);
                // The error is hidden after recording it, so the same message isn't counted again
                // at the next check.
                tree.HideError();
            }
        }

        private static void Record(List<string> failures, string what, Action action)
        {
            try
            {
                // Pump runs inside the try, so exceptions thrown while pumping are recorded as
                // well.
                action();
                AutomationScreensFixture.Pump();
            }
            catch (Exception e)
            {
                // Exceptions raised through reflection's Invoke arrive wrapped in
                // TargetInvocationException, so the inner exception's type and message are
                // recorded instead.
                var inner = e is TargetInvocationException ? e.InnerException : e;
                failures.Add(what + ": " + inner.GetType().Name + " " + inner.Message);
            }
        }
    }
}
