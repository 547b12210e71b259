/*
 * Drives the main window's organization tree through every context menu it offers, against a store
 * seeded with one object of each kind. The test builds a service container around the fixture's
 * server proxy, an IApp proxy that reports a fixed operator, and a SweepLoader that fills in and
 * confirms each dialog from a timer and records every message. Menus are caught in BeforePopup and
 * cancelled, and their enabled, visible items are clicked node by node. Exceptions, errors shown
 * on the tree and loader messages all become failure strings. Organization deletes are held back
 * until the data the other items changed has been asserted.
 */
using System;
using System.Collections.Generic;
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
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Application;
using Dratara.Racs.Application.Presenters.MainView;
using Dratara.Racs.Application.Presenters.StandardView.Tests;
using Dratara.Racs.Application.Presenters.TreeView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Xunit;

namespace Dratara.Racs.Presentation.WindowsForms.Tests
{
    /// <summary>
    /// The organization tree of the main window (062's tree, 047's node presenters, 062's view loader) on a migrated
    /// database holding an object of each kind an organization is given: every node right-clicked and every item of its
    /// menu pressed, as the operator does, the dialogs they open worked (everything offered chosen, a name typed, OK).
    /// </summary>
    public class OrganizationMenuSweepTests : IClassFixture<AutomationScreensFixture>
    {
        /// <summary>The program's loader, which works the dialogs once shown (all chosen, a name typed, OK) and notes the messages; questions answered yes.</summary>
        private class SweepLoader : ViewLoader
        {
            /// <summary>
            /// Holds every error, warning and info shown through the loader, plus dialogs that did
            /// not close. A press compares the count before and after itself so that new entries
            /// are charged to that item.
            /// </summary>
            public readonly List<string> Messages = new List<string>();

            public SweepLoader(Dratara.Application.Services.Core.IServiceProvider services)
            {
                Services = services;
            }

            /// <summary>
            /// Ticks act only once the presenter's view sits on a visible form. The first such tick
            /// fills the dialog and confirms it. A later tick that still finds the form visible
            /// records that it stayed open and closes it, so a dialog that refuses OK cannot hold
            /// up the sweep.
            /// </summary>
            public override void LoadDialog(IBaseViewPresenter viewPresenter)
            {
                var acted = false;
                // A Windows Forms timer ticks on the UI thread, so the handler can touch the
                // dialog's controls directly.
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    var dialog = (viewPresenter.View as Control)?.FindForm();
                    if (dialog == null || !dialog.Visible)
                    {
                        return;
                    }
                    if (acted)
                    {
                        timer.Stop();
                        Messages.Add(viewPresenter.GetType().Name + " stayed open");
                        dialog.Close();
                        return;
                    }
                    acted = true;
                    var name = AutomationScreensFixture.Find<TextEdit>(dialog, "txtName");
                    if (name != null)
                    {
                        // An empty name means an add dialog, which gets a fresh name; otherwise a
                        // suffix is appended, so "Tenant" becomes "Tenant renamed", the value the
                        // test later asserts.
                        name.Text = name.Text.Length == 0 ? "Added tenant" : name.Text + " renamed";
                    }
                    // Where the dialog has a select-all button, everything offered is chosen;
                    // dialogs without one are left as they are.
                    AutomationScreensFixture.Find<SimpleButton>(dialog, "btnSelectAll")?.PerformClick();
                    var ok = AutomationScreensFixture.Find<SimpleButton>(dialog, "btnOK");
                    if (ok != null)
                    {
                        ok.PerformClick();
                    }
                    else
                    {
                        // A dialog with no OK button is just closed, so it counts as worked
                        // without confirming anything.
                        dialog.Close();
                    }
                };
                timer.Start();
                try
                {
                    base.LoadDialog(viewPresenter);
                }
                finally
                {
                    // Disposing stops the timer so it cannot tick into a later dialog; each call
                    // has its own timer and its own acted flag.
                    timer.Dispose();
                }
            }

            /// <summary>
            /// Every question is answered yes, so removals and deletes go ahead without a prompt.
            /// </summary>
            public override bool QueryConfirmation(string message, string caption) => true;

            public override void ShowError(string message, string caption = null) => Messages.Add("error: " + message);

            public override void ShowWarning(string message, string caption = null) => Messages.Add("warning: " + message);

            public override void ShowInfo(string message, string caption = null) => Messages.Add("info: " + message);
        }

        /// <summary>
        /// Serves as the interceptor of the target-less IApp proxy: the CurrentOperator getter
        /// returns the fixed operator and every other call gets null.
        /// </summary>
        private class LoggedIn : IInterceptor
        {
            /// <summary>
            /// ID 1 matches the operator that the test fetches with GetById(1) to log in, and it is
            /// the same object handed to the permission cache.
            /// </summary>
            public static readonly Operator Operator = new Operator { ID = 1, Login = "admin", IsInBuild = true };

            public void Intercept(IInvocation invocation)
            {
                invocation.ReturnValue = invocation.Method.Name == "get_CurrentOperator" ? Operator : null;
            }
        }

        private readonly AutomationScreensFixture _fixture;

        public OrganizationMenuSweepTests(AutomationScreensFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void Every_menu_item_of_the_organization_tree_runs()
        {
            // an object of each kind an organization is given, none given yet but a calendar
            var tenant = _fixture.Store(new Organization { Name = "Tenant" });
            // A second organization lets the assertions show that each organization's folders
            // assign objects to that organization and not to another.
            var spare = _fixture.Store(new Organization { Name = "Spare" });
            var server = _fixture.Store(new CommunicationServer { Name = "Server" });
            var network = _fixture.Store(new Network { Name = "LAN", CommunicationServerID = server.ID });
            _fixture.Store(new AccessController { Name = "Panel", NetworkID = network.ID });
            var credential = _fixture.Store(new AccessCredential { Name = "Card 7" });
            _fixture.Store(new CredentialAuthenticationFactor { Name = "Card number", Value = "4711", AccessCredentialID = credential.ID });
            _fixture.Store(new AccessRightsGroup { Name = "Night shift" });
            _fixture.Store(new AccessRights { Name = "Day shift" });
            _fixture.Store(new Calendar { Name = "Holidays" });
            // a calendar given already: its folder is open when the operator gives it another
            _fixture.Store(new OrganizationCalendar { OrganizationID = tenant.ID, CalendarID = _fixture.Store(new Calendar { Name = "Bank holidays" }).ID, AccessLevel = 1 });
            _fixture.Store(new Schedule { Name = "Office hours" });
            _fixture.Store(new Dratara.Infrastructure.GraphicsMap.Persistance.ObjectMap { Name = "Ground floor" });
            _fixture.Store(new AttendanceZone { Name = "Front office" });
            _fixture.Store(new Dratara.Infrastructure.Cctv.Persistance.CctvDevice { Name = "Gate camera" });
            _fixture.Store(new Dratara.Domain.Security.Enumerations.FingerprintDevice { Name = "Reader", CommunicationServerID = server.ID });
            _fixture.Store(new AccessUserGroup { Name = "Staff" });
            _fixture.Store(new AccessUserPerson { Name = "Jane Doe" });
            _fixture.Store(new AccessUserVisitor { Name = "John Guest" });
            _fixture.Store(new AccessUserAsset { Name = "Laptop" });
            _fixture.Store(new VisitZone { Name = "Reception" });
            var controllers = _fixture.Store(new VirtualControllerServer { Name = "Controllers", CommunicationServerID = server.ID });
            // Three virtual controllers of different types, each with its own terminal, share one
            // controller server; the fire one also sets IsFireProtectionSystem.
            var keys = _fixture.Store(new VirtualController { Name = "Keys", Type = VirtualControllerTypes.KEY_DEPOSITOR_VIRTUAL_CONTROLLER, VirtualControllerServerID = controllers.ID });
            _fixture.Store(new KeyDepositorVirtualTerminal { Name = "Key cabinet", VirtualControllerID = keys.ID });
            var alarms = _fixture.Store(new VirtualController { Name = "Alarms", Type = VirtualControllerTypes.GALAXY_VIRTUAL_CONTROLLER, VirtualControllerServerID = controllers.ID });
            _fixture.Store(new GalaxyVirtualTerminal { Name = "Alarm panel", VirtualControllerID = alarms.ID });
            var fire = _fixture.Store(new VirtualController { Name = "Fire", Type = VirtualControllerTypes.FPS_SCHRACK_VIRTUAL_CONTROLLER, IsFireProtectionSystem = true, VirtualControllerServerID = controllers.ID });
            _fixture.Store(new FpsSchrackVirtualTerminal { Name = "Fire panel", VirtualControllerID = fire.ID });

            var services = new ServiceContainer();
            services.AddService(_fixture.ServerProxy);
            // The server side is logged in before the permission cache is built, and the cache is
            // given the same operator the IApp proxy reports.
            _fixture.ServerProxy.GetService<IAuthorizationService>().Login(_fixture.ServerProxy.GetService<IOperatorProxyService>().GetById(1));
            CommandPermissionCache.Init(LoggedIn.Operator, _fixture.ServerProxy.GetService<IOperatorProxyService>(), _fixture.ServerProxy.GetService<IRoleProxyService>());
            services.AddService<IApp>(new ProxyGenerator().CreateInterfaceProxyWithoutTarget<IApp>(new LoggedIn()));
            services.AddService<ICommandManager>(CommandManager.CreatorCallback(services));
            services.AddService(ViewServicesCache.SystemImageService);
            // A colour service left set by an earlier test is reused; a new one is created only
            // when none exists.
            ViewServicesCache.SystemColorService = ViewServicesCache.SystemColorService ?? new Racs.Application.Services.Colors.SystemColorService();
            services.AddService(ViewServicesCache.SystemColorService);
            var loader = new SweepLoader(services);
            services.AddService<IViewLoader>(loader);
            services.AddService<IViewPresenterManager>(new RacsViewPresenterManager(services, null));
            new MainViewPresenter(services, null).ShowView();
            // The main view is shown with Show rather than as a modal dialog, so control returns
            // to the test.
            loader.MainView.Show();
            AutomationScreensFixture.Pump();
            try
            {
                var presenter = services.GetService<IViewPresenterManager>().GetPresenterInstance<IOrganizationTreeViewPresenter>(null);
                var tree = (Views.OrganizationTreeView)presenter.View;
                // the organizations folder as the tree shows it with the row-level security licence (none here)
                tree.AddRootNodes(new[] { presenter.GetTreeNodeViewPresenter<IRootOrganizationsTreeNodeViewPresenter>().GetNodeDataWithoutViewUpdate() });
                // The base TreeView's private treeList field is read by reflection so the test can
                // walk, expand and focus nodes directly.
                var list = (TreeList)typeof(Dratara.Presentation.WindowsForms.TreeView.Core.TreeView).GetField("treeList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tree);
                var failures = new List<string>();
                PopupMenu shown = null;
                // Each PopupMenu held in a private field of the view gets a handler that records
                // which menu was about to open and cancels it. No menu is ever displayed, and its
                // items are clicked in code instead.
                foreach (var menu in typeof(Views.OrganizationTreeView).GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Select(f => f.GetValue(tree)).OfType<PopupMenu>())
                {
                    menu.BeforePopup += (s, e) => { shown = (PopupMenu)s; e.Cancel = true; };
                }
                // The private OnNodeEvent is invoked with a node and an action that calls
                // OnContextMenu on its node view, which stands in for a right click.
                var raise = typeof(Dratara.Presentation.WindowsForms.TreeView.Core.TreeView).GetMethod("OnNodeEvent", BindingFlags.Instance | BindingFlags.NonPublic);
                var pressed = 0;
                // Organization deletes are collected here and run only after the data assertions,
                // which need both organizations to still exist.
                var deletes = new List<Action>();

                // every node's items: first in the tree's order (a folder's assign gives it its objects), then the
                // objects' and folders' again from the bottom (each object's removal, then its folder's assign), the
                // organizations' deletes last
                for (var pass = 0; pass < 2; pass++)
                {
                    // Expanding again at the start of each pass reaches nodes that the first
                    // pass's assigns have added.
                    Expand(list, failures, tree);
                    // Only nodes with data are kept. The second pass also drops the root folder
                    // (level 0) and the organizations (level 1), and it walks the rest in reverse,
                    // so an object's removal comes before its folder's assign is pressed again.
                    var nodes = list.NodesIterator.All.Where(n => n.Tag != null && (pass == 0 || n.Level > 1)).ToList();
                    foreach (var node in pass == 0 ? nodes : Enumerable.Reverse(nodes))
                    {
                        var data = (TreeNodeData)node.Tag;
                        // The node list is a snapshot, so a node taken out by an earlier press no
                        // longer belongs to the TreeList and is skipped.
                        if (node.TreeList == null)
                        {
                            continue;
                        }
                        shown = null;
                        Record(failures, "menu of " + data.Caption, () =>
                        {
                            list.FocusedNode = node;
                            raise.Invoke(tree, new object[] { node, (Action<BaseTreeNodeView>)(v => v.OnContextMenu()) });
                        });
                        ShownError(tree, failures, "menu of " + data.Caption);
                        // The access users root folder is the only kind of node allowed to show no
                        // menu.
                        if (shown == null && data.ViewType != typeof(Racs.Application.Views.TreeView.IRootOrganizationAccessUsersTreeNodeView))
                        {
                            failures.Add("menu of " + data.Caption + ": no menu (" + data.ViewType.Name + ")");
                        }
                        // Items are filtered and copied into a list before any is pressed, so a
                        // press that changes the menu does not disturb the loop; when no menu was
                        // shown the loop is empty.
                        foreach (var item in shown?.ItemLinks.Cast<BarItemLink>().Select(l => l.Item).Where(i => i.Enabled && i.IsVisible).ToList() ?? new List<BarItem>())
                        {
                            var what = item.Name + " of " + data.Caption;
                            Action press = () =>
                            {
                                pressed++;
                                // Messages added from this count onward are charged to this item.
                                var messages = loader.Messages.Count;
                                Record(failures, what, () =>
                                {
                                    list.FocusedNode = node;
                                    item.PerformClick();
                                });
                                failures.AddRange(loader.Messages.Skip(messages).Select(m => what + ": " + m));
                                ShownError(tree, failures, what);
                            };
                            // Organization deletes are only queued here; every other item is
                            // pressed at once.
                            if (item.Name == "bDeleteOrganization")
                            {
                                deletes.Add(press);
                            }
                            else
                            {
                                press();
                            }
                        }
                    }
                }

                // without the licence no organization is added (the add dialog shows the refusal and stays open)
                Assert.Equal(2, failures.RemoveAll(f => f.StartsWith("bRootAddOrganization of ")));
                Assert.True(failures.Count == 0, string.Join("\n", failures));
                // More than 60 presses shows that the sweep actually reached the menus, not just a
                // few nodes.
                Assert.True(pressed > 60, pressed + " items pressed");
                var organizations = _fixture.ServerProxy.GetService<IRacsOrganizationsService>();
                Assert.Equal("Tenant renamed", organizations.GetById(tenant.ID).Name);
                // the users folders' persons and assets go to their organization (they were stored under none)
                Assert.Equal(new[] { tenant.ID, spare.ID, tenant.ID, spare.ID }, organizations.GetUserPersons(tenant.ID).Concat(organizations.GetUserPersons(spare.ID))
                    .Select(a => a.OrganizationID).Concat(organizations.GetUserAssets(tenant.ID).Concat(organizations.GetUserAssets(spare.ID)).Select(a => a.OrganizationID)));
                Assert.Empty(organizations.GetUserPersons(0));
                // Sorting by name lets the check ignore the order the service returns: "Bank
                // holidays" was stored already, and "Holidays" was given during the sweep.
                Assert.Equal(new[] { "Bank holidays", "Holidays" }, organizations.GetCalendars(tenant.ID).Select(c => c.CalendarUserFriendlyName).OrderBy(n => n));

                // Every organization delete queued during both passes is pressed now, each
                // attributing its own messages and errors.
                deletes.ForEach(d => d());
                Assert.True(failures.Count == 0, string.Join("\n", failures));
                Assert.Equal(0, organizations.Count());
                // After the deletes, the root folder holds no node that carries data.
                Assert.Empty(list.Nodes[0].Nodes.Cast<TreeListNode>().Where(n => n.Tag != null));
            }
            finally
            {
                // This runs even when an assertion fails, so the operator is logged out and the
                // main window closed either way.
                _fixture.ServerProxy.GetService<IAuthorizationService>().Logout();
                loader.MainView.Close();
            }
        }

        private static void Expand(TreeList list, List<string> failures, Views.OrganizationTreeView tree)
        {
            // The loop repeats until no collapsed node with children is left, because expanding
            // one node can bring in child folders that are themselves collapsed.
            for (var closed = Closed(list); closed.Count > 0; closed = Closed(list))
            {
                closed.ForEach(n => Record(failures, "expand " + n.GetDisplayText(0), () => n.Expanded = true));
            }
            ShownError(tree, failures, "expanding");
        }

        private static List<TreeListNode> Closed(TreeList list)
        {
            // Only nodes with data, that are collapsed and that have children count; leaves and
            // placeholder nodes are ignored.
            return list.NodesIterator.All.Where(n => n.Tag != null && !n.Expanded && n.Nodes.Count > 0).ToList();
        }

        /// <summary>An error the tree shows (a node presenter that failed to read or change its data) is a failure.</summary>
        private static void ShownError(Views.OrganizationTreeView tree, List<string> failures, string what)
        {
            // The error label is a private field of BaseView and is read by reflection.
            var error = (Control)typeof(Dratara.Presentation.WindowsForms.Core.BaseView).GetField("lblError", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tree);
            if (error.Visible)
            {
                failures.Add(what + ": " + error.Text);
                // Hiding the error after it is reported means the next check sees only errors
                // raised since.
                tree.HideError();
            }
        }

        /// <summary>
        /// Every failure is recorded and the sweep goes on, so a single run reports all broken
        /// items instead of stopping at the first.
        /// </summary>
        private static void Record(List<string> failures, string what, Action action)
        {
            try
            {
                action();
                AutomationScreensFixture.Pump();
            }
            catch (Exception e)
            {
                // An exception from the reflected OnNodeEvent call arrives wrapped in
                // TargetInvocationException, so the inner exception is reported, which names the
                // node presenter's actual error.
                var inner = e is TargetInvocationException ? e.InnerException : e;
                failures.Add(what + ": " + inner.GetType().Name + " " + inner.Message);
            }
        }
    }
}
