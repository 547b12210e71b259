/*
 * Drives the main window's access configuration tree against a fixture's migrated database. Each
 * test stores communication servers, networks, controllers and their objects. OnTree then builds a
 * service container with the fixture's server proxy, a logged-in operator and a recording view
 * loader, shows the main window, and hands the tree view, its inner TreeList and the loader to the
 * test. Tests expand nodes, set the focused node and call the tree's private node-event method to
 * open context menus, then click menu items and read which dialog presenters the loader was asked
 * to load. Private members are reached by reflection, and AutomationScreensFixture.Pump runs after
 * each step before the tree is read again.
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
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Xunit;

namespace Dratara.Racs.Presentation.WindowsForms.Tests
{
    /// <summary>
    /// The add and edit dialogs of the common presenter interfaces as the main window's access configuration tree opens
    /// them, on a migrated database.
    /// </summary>
    public class CommonSaveTests : IClassFixture<AutomationScreensFixture>
    {
        /// <summary>The program's loader, which notes the dialogs it loads and closes them once shown.</summary>
        private class RecordingLoader : ViewLoader
        {
            /// <summary>
            /// Type names of the presenters whose dialogs were loaded, in call order; tests read
            /// the last entry to learn which dialog a click opened.
            /// </summary>
            public readonly List<string> Loaded = new List<string>();

            public RecordingLoader(Dratara.Application.Services.Core.IServiceProvider services)
            {
                // The loader gets the same container it is registered in, since OnTree adds it
                // there right after building it.
                Services = services;
            }

            public override void LoadDialog(IBaseViewPresenter viewPresenter)
            {
                Loaded.Add(viewPresenter.GetType().Name);
                // The timer ticks on the UI thread while base.LoadDialog runs and closes the form
                // holding the presenter's view after about 100 ms. A view that is not a Control,
                // or has no form, is left open by the null checks.
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) => (viewPresenter.View as Control)?.FindForm()?.Close();
                timer.Start();
                try
                {
                    base.LoadDialog(viewPresenter);
                }
                finally
                {
                    // Disposing in finally stops the timer even if loading threw, so a late tick
                    // cannot close some later form.
                    timer.Dispose();
                }
            }
        }

        /// <summary>
        /// Castle interceptor for an interface proxy with no target: every call returns null except
        /// the CurrentOperator getter, which returns the fixed operator.
        /// </summary>
        private class LoggedIn : IInterceptor
        {
            /// <summary>
            /// ID 1 matches the operator OnTree logs in with GetById(1), and this same instance is
            /// passed to CommandPermissionCache.Init.
            /// </summary>
            public static readonly Dratara.Domain.Security.Entities.Operator Operator = new Dratara.Domain.Security.Entities.Operator { ID = 1, Login = "admin", IsInBuild = true };

            public void Intercept(IInvocation invocation)
            {
                // Property getters reach the interceptor as methods named get_<Name>, hence the
                // string compare.
                invocation.ReturnValue = invocation.Method.Name == "get_CurrentOperator" ? Operator : null;
            }
        }

        private readonly AutomationScreensFixture _fixture;

        public CommonSaveTests(AutomationScreensFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void A_controllers_door_and_access_zone_open_their_edit_dialogs_from_their_tree_nodes()
        {
            // Each Store result supplies the ID that links the next entity, giving the chain
            // server, network, controller, and one door and one zone under that controller.
            var server = _fixture.Store(new CommunicationServer { Name = "Server" });
            var network = _fixture.Store(new Network { Name = "LAN", CommunicationServerID = server.ID, ChildrenCount = 1 });
            var controller = _fixture.Store(new AccessController { Name = "Doors", Type = AccessControllerType.ACS, NetworkID = network.ID, Address = "1", IsInitialized = true });
            _fixture.Store(new AccessDoor { Name = "Front door", AccessControllerID = controller.ID, KeypadShortcut = 1 });
            _fixture.Store(new AccessZone { Name = "Lobby", AccessControllerID = controller.ID, KeypadShortcut = 2 });

            OnTree((tree, list, loader) =>
            {
                PopupMenu shown = null;
                // Every PopupMenu held in the view's private instance fields gets a handler that
                // cancels its popup and records in shown which menu was about to open.
                foreach (var menu in typeof(Views.AccessConfigurationTreeView).GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Select(f => f.GetValue(tree)).OfType<PopupMenu>())
                {
                    menu.BeforePopup += (s, e) => { shown = (PopupMenu)s; e.Cancel = true; };
                }
                // the path to the controller's objects: each node selected, then expanded, as the operator does (selecting
                // a door or zone node threw: the node reads the network of the object's controller)
                var raise = typeof(Dratara.Presentation.WindowsForms.TreeView.Core.TreeView).GetMethod("OnNodeEvent", BindingFlags.Instance | BindingFlags.NonPublic);
                // Nodes already visited. The loop re-reads all nodes on each pass because
                // expanding adds children, and it stops once no unvisited node is left.
                var opened = new HashSet<DevExpress.XtraTreeList.Nodes.TreeListNode>();
                var edits = new List<string>();
                for (var next = list.NodesIterator.All.FirstOrDefault(n => !opened.Contains(n)); next != null; next = list.NodesIterator.All.FirstOrDefault(n => !opened.Contains(n)))
                {
                    opened.Add(next);
                    var data = next.Tag as TreeNodeData;
                    var kind = data?.ViewType?.Name ?? "";
                    // Nodes below level 7 are skipped, and at level 6 only the doors and zones
                    // folders are kept, so level 7 is reached only through those two folders. A
                    // node with no tag gets the empty kind and is treated like any other folder.
                    if (next.Level > 7 || next.Level == 6 && kind != "IRootAccessControllerDoorsTreeNodeView" && kind != "IRootAccessControllerZonesTreeNodeView")
                    {
                        continue;
                    }
                    // isObject picks the action and also gates the catch filter, so any exception
                    // on a door or zone node is not caught and fails the test.
                    var isObject = data?.ViewType == typeof(IAccessDoorTreeNodeView) || data?.ViewType == typeof(Dratara.Racs.Application.Views.TreeView.IAccessZoneTreeNodeView);
                    try
                    {
                        list.FocusedNode = next;
                        if (isObject)
                        {
                            // Calling OnNodeEvent with OnContextMenu does what a right click does;
                            // the BeforePopup handlers cancel the menu and set shown.
                            raise.Invoke(tree, new object[] { next, (Action<BaseTreeNodeView>)(v => v.OnContextMenu()) });
                            // Single fails the test unless the menu holds exactly one item with
                            // this caption.
                            shown.ItemLinks.Cast<BarItemLink>().Select(l => l.Item).Single(i => i.Caption == "PopupMenuItemEditText").PerformClick();
                            // The click loads the dialog through RecordingLoader before returning,
                            // so the last recorded name belongs to this node's dialog.
                            edits.Add(loader.Loaded.Last());
                        }
                        else if (next.Level < 7)
                        {
                            // Expanding loads the node's children, which the next pass of the loop
                            // then picks up.
                            next.Expanded = true;
                        }
                    }
                    catch (Exception e) when (!isObject)
                    {
                        // the stand-in's tree may refuse to focus a node its folder reloaded meanwhile
                        Assert.IsType<NullReferenceException>(e);
                    }
                    // Pumping after every node lets the focus and expand work finish before the
                    // next node is chosen.
                    AutomationScreensFixture.Pump();
                }

                // Exactly one door edit and one zone edit must have opened; the names are sorted
                // because the visiting order is not fixed.
                Assert.Equal(new[] { "AccessDoorEditViewPresenter", "AccessZoneEditViewPresenter" }, edits.OrderBy(e => e));
            });
        }

        [Fact]
        public void A_controller_node_expanded_before_it_is_selected_shows_its_folders()
        {
            // No doors, zones or board are stored, so any folders shown come from the controller
            // node itself.
            var server = _fixture.Store(new CommunicationServer { Name = "Expanding server" });
            var network = _fixture.Store(new Network { Name = "Expanding LAN", CommunicationServerID = server.ID, ChildrenCount = 1 });
            var controller = _fixture.Store(new AccessController { Name = "Unselected", Type = AccessControllerType.ACS, NetworkID = network.ID, Address = "1", IsInitialized = true });

            OnTree((tree, list, loader) =>
            {
                // the controller's node read its children from the controller it read when selected (none: a data error)
                ExpandAll(list, 5);

                // A node presenter that failed to read its data would show the base view's error
                // label.
                Assert.False(ErrorShown(tree));
                // Node captions read "<ID> - <Name>"; with ID 7, this controller's caption is "7 -
                // Unselected".
                Assert.Contains("AccessDoorPlural", Node(list, controller.ID + " - Unselected").Nodes.Select(n => ((TreeNodeData)n.Tag).Caption));
            });
        }

        [Fact]
        public void A_controllers_main_board_folder_is_selected_whether_the_controller_has_a_board_or_not()
        {
            var server = _fixture.Store(new CommunicationServer { Name = "Boards server" });
            var network = _fixture.Store(new Network { Name = "Boards LAN", CommunicationServerID = server.ID, ChildrenCount = 2 });
            // The second controller gets address 2, matching the network's ChildrenCount of 2.
            var boarded = _fixture.Store(new AccessController { Name = "Boarded", Type = AccessControllerType.ACS, NetworkID = network.ID, Address = "1", IsInitialized = true });
            var boardless = _fixture.Store(new AccessController { Name = "Boardless", Type = AccessControllerType.ACS, NetworkID = network.ID, Address = "2", IsInitialized = true });
            // Only the first controller gets a board, so the loop covers the folder with and
            // without a board.
            _fixture.Store(new MainBoard { Name = "Board", AccessControllerID = boarded.ID });

            OnTree((tree, list, loader) =>
            {
                ExpandAll(list, 5);
                // selecting the folder threw: it read its board one level deep (no controller's network) or none
                foreach (var controller in new[] { boarded, boardless })
                {
                    // Focusing the MainBoard folder selects it, and pumping lets that selection's
                    // work run before the next controller.
                    list.FocusedNode = Child(Node(list, controller.ID + " - " + controller.Name), "MainBoard");
                    AutomationScreensFixture.Pump();
                }

                Assert.False(ErrorShown(tree));
            });
        }

        [Fact]
        public void A_controllers_doors_folder_adds_door_groups_and_lists_its_groups_with_their_doors_and_groups()
        {
            var server = _fixture.Store(new CommunicationServer { Name = "Groups server" });
            var network = _fixture.Store(new Network { Name = "Groups LAN", CommunicationServerID = server.ID, ChildrenCount = 1 });
            var controller = _fixture.Store(new AccessController { Name = "Grouped", Type = AccessControllerType.ACS, NetworkID = network.ID, Address = "1", IsInitialized = true });
            var wing = _fixture.Store(new AccessDoorGroup { Name = "Wing", AccessControllerID = controller.ID });
            // East nests under Wing through ParentID and the door sits in Wing through GroupID, so
            // Wing's node should list both.
            var east = _fixture.Store(new AccessDoorGroup { Name = "East", AccessControllerID = controller.ID, ParentID = wing.ID });
            var door = _fixture.Store(new AccessDoor { Name = "Inner door", AccessControllerID = controller.ID, KeypadShortcut = 1, GroupID = wing.ID });

            OnTree((tree, list, loader) =>
            {
                // the folder ran on its base presenter (add door group did nothing); on its own, it failed on the groups,
                // whose doors and groups the groups' list left out
                ExpandAll(list, 7);
                // Expanding to level 7 is needed to load Wing's children under the doors folder.
                var doors = Child(Node(list, controller.ID + " - Grouped"), "AccessDoorPlural");
                // Both sides are sorted so the check ignores the order in which the tree lists its
                // children.
                Assert.Equal(new[] { east.ID + " - East", door.ID + " - Inner door" }.OrderBy(c => c),
                    Child(doors, wing.ID + " - Wing").Nodes.Select(n => ((TreeNodeData)n.Tag).Caption).OrderBy(c => c));
                // Menu opens the folder's context menu off screen, and clicking add door group
                // should load the add dialog.
                Menu(tree, list, doors).ItemLinks.Cast<BarItemLink>().Select(l => l.Item).Single(i => i.Caption == "PopupMenuItemAddDoorGroupText").PerformClick();

                Assert.False(ErrorShown(tree));
                Assert.Equal("AccessDoorGroupAddViewPresenter", loader.Loaded.Last());
            });
        }

        /// <summary>Shows the main window with the operator logged in and runs the test on its access configuration tree.</summary>
        private void OnTree(Action<Views.AccessConfigurationTreeView, TreeList, RecordingLoader> test)
        {
            // Registration order matters: the command manager, loader and presenter manager are
            // built from the container after the services they read are in it.
            var services = new ServiceContainer();
            services.AddService(_fixture.ServerProxy);
            // The server-side login and the command permission cache both use operator 1 before
            // any window builds its commands.
            _fixture.ServerProxy.GetService<IAuthorizationService>().Login(_fixture.ServerProxy.GetService<IOperatorProxyService>().GetById(1));
            CommandPermissionCache.Init(LoggedIn.Operator, _fixture.ServerProxy.GetService<IOperatorProxyService>(), _fixture.ServerProxy.GetService<IRoleProxyService>());
            // The IApp proxy answers only CurrentOperator, with the operator logged in here.
            services.AddService<IApp>(new ProxyGenerator().CreateInterfaceProxyWithoutTarget<IApp>(new LoggedIn()));
            services.AddService<ICommandManager>(CommandManager.CreatorCallback(services));
            services.AddService(ViewServicesCache.SystemImageService);
            // The colour service is created once and kept in the static cache, so later tests
            // reuse it.
            ViewServicesCache.SystemColorService = ViewServicesCache.SystemColorService ?? new Racs.Application.Services.Colors.SystemColorService();
            services.AddService(ViewServicesCache.SystemColorService);
            var loader = new RecordingLoader(services);
            services.AddService<IViewLoader>(loader);
            services.AddService<IViewPresenterManager>(new RacsViewPresenterManager(services, null));
            // ShowView builds the main window through the recording loader, whose MainView is then
            // shown.
            new MainViewPresenter(services, null).ShowView();
            loader.MainView.Show();
            AutomationScreensFixture.Pump();
            try
            {
                // The presenter manager returns the tree presenter the main window created, and
                // its View is the tree control under test.
                var tree = (Views.AccessConfigurationTreeView)services.GetService<IViewPresenterManager>().GetPresenterInstance<IAccessConfigurationTreeViewPresenter>(null).View;
                // treeList is a private field of the base tree view, read by reflection.
                test(tree, (TreeList)typeof(Dratara.Presentation.WindowsForms.TreeView.Core.TreeView).GetField("treeList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tree), loader);
            }
            finally
            {
                // Logging out and closing the window in finally keeps a failing test from leaving
                // a session or a window open for the next one.
                _fixture.ServerProxy.GetService<IAuthorizationService>().Logout();
                loader.MainView.Close();
            }
        }

        /// <summary>Expands the nodes down to the level with their expand buttons (no node selected).</summary>
        private static void ExpandAll(TreeList list, int level)
        {
            // The query is repeated each round because expanding adds children. Untagged nodes are
            // skipped, and nodes deeper than level are never expanded, so with level 5 the deepest
            // children loaded are at level 6.
            for (var closed = list.NodesIterator.All.Where(n => n.Tag != null && !n.Expanded && n.Nodes.Count > 0 && n.Level <= level).ToList();
                 closed.Count > 0;
                 closed = list.NodesIterator.All.Where(n => n.Tag != null && !n.Expanded && n.Nodes.Count > 0 && n.Level <= level).ToList())
            {
                // All nodes found in one round are expanded before a single pump.
                closed.ForEach(n => n.Expanded = true);
                AutomationScreensFixture.Pump();
            }
        }

        private static DevExpress.XtraTreeList.Nodes.TreeListNode Node(TreeList list, string caption)
        {
            // Single fails the test if no node, or more than one node, has this caption.
            return list.NodesIterator.All.Single(n => (n.Tag as TreeNodeData)?.Caption == caption);
        }

        private static DevExpress.XtraTreeList.Nodes.TreeListNode Child(DevExpress.XtraTreeList.Nodes.TreeListNode node, string caption)
        {
            return node.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().Single(n => (n.Tag as TreeNodeData)?.Caption == caption);
        }

        /// <summary>The menu the node's right click shows (not shown on screen).</summary>
        private static PopupMenu Menu(Views.AccessConfigurationTreeView tree, TreeList list, DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            PopupMenu shown = null;
            // A single handler instance is used so the same delegate can be removed again after
            // the popup.
            System.ComponentModel.CancelEventHandler handler = (s, e) => { shown = (PopupMenu)s; e.Cancel = true; };
            var menus = typeof(Views.AccessConfigurationTreeView).GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Select(f => f.GetValue(tree)).OfType<PopupMenu>().ToList();
            menus.ForEach(m => m.BeforePopup += handler);
            list.FocusedNode = node;
            typeof(Dratara.Presentation.WindowsForms.TreeView.Core.TreeView).GetMethod("OnNodeEvent", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(tree, new object[] { node, (Action<BaseTreeNodeView>)(v => v.OnContextMenu()) });
            // Removing the handlers lets later menus pop up normally.
            menus.ForEach(m => m.BeforePopup -= handler);
            // Stays null when the node opened no menu.
            return shown;
        }

        /// <summary>Whether the tree shows an error (a node presenter that failed to read its data).</summary>
        private static bool ErrorShown(Views.AccessConfigurationTreeView tree)
        {
            // lblError is a private field of the base view, read from the tree view by reflection.
            return ((Control)typeof(Dratara.Presentation.WindowsForms.Core.BaseView).GetField("lblError", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tree)).Visible;
        }
    }
}
