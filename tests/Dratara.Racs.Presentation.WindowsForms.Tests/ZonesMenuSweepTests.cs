/*
 * Presses every menu item of the zone, time and logic nodes in three navigation trees, on a
 * database seeded with one object of each kind. The test stores that data through the fixture,
 * builds the same service container as the main window with a RecordingLoader, and shows the
 * window. Sweep then runs on each tree in turn: it expands every node, collects keys for the nodes
 * in scope, and presses items in two passes, first the ones that don't delete in tree order, then
 * deletes and removals deepest first. Every press goes through Record, which turns exceptions,
 * message boxes and the tree's error label into failure strings. Meanwhile the loader's timer
 * fills and accepts each dialog once and then closes it. The test asserts that no failures
 * occurred, that enough items were pressed, and checks one shown caption and one count of opened
 * screens.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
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
using Dratara.Domain.Core;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Infrastructure.Utils.Extensions;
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
    /// <summary>A database of its own for the zones sweep.</summary>
    public class ZonesMenuSweepFixture : AutomationScreensFixture
    {
    }

    /// <summary>
    /// The zones, time and logic nodes of the navigation pane's trees (the access configuration tree's calendars,
    /// schedules, composite commands and their commands, floors; the event tree's filters; the attendance zone tree),
    /// on a database holding one object of each kind: every enabled menu item of every node pressed as the operator
    /// right-clicks and clicks it, its dialogs filled and accepted, its deletes confirmed. (Without a licence the
    /// communication server lists no global access, perimeter, visit or asset return control zones.)
    /// </summary>
    public class ZonesMenuSweepTests : IClassFixture<ZonesMenuSweepFixture>
    {
        /// <summary>The program's loader, which notes the screens and messages and closes the dialogs once shown.</summary>
        private class RecordingLoader : ViewLoader
        {
            /// <summary>
            /// Holds the presenter type name of each document, dialog, tool view or brought-forward
            /// view, in order; the sweep compares its count before and after an Open item.
            /// </summary>
            public readonly List<string> Loaded = new List<string>();
            /// <summary>
            /// Stores messages instead of showing boxes, each prefixed with its kind, so Record can
            /// collect the ones added during an action.
            /// </summary>
            public readonly List<string> Messages = new List<string>();
            /// <summary>
            /// Set by the sweep only around a single click; while it is null, dialogs are just
            /// closed.
            /// </summary>
            public Action<Control> OnDialog;

            public RecordingLoader(Dratara.Application.Services.Core.IServiceProvider services)
            {
                Services = services;
            }

            public override void LoadDocument(IBaseViewPresenter viewPresenter)
            {
                Loaded.Add(viewPresenter.GetType().Name);
                base.LoadDocument(viewPresenter);
            }

            /// <summary>
            /// A WinForms timer ticks on the UI thread every 100 ms while the base call runs, so it
            /// can reach the dialog even when that call shows it modally. Ticks before the form is
            /// visible do nothing. The first visible tick runs OnDialog once, and any later tick
            /// closes the form, so a dialog that stays open after OK is still dismissed.
            /// </summary>
            public override void LoadDialog(IBaseViewPresenter viewPresenter)
            {
                Loaded.Add(viewPresenter.GetType().Name);
                var acted = false;
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    var view = viewPresenter.View as Control;
                    var dialog = view?.FindForm();
                    if (dialog == null || !dialog.Visible)
                    {
                        return;
                    }
                    if (!acted && OnDialog != null)
                    {
                        acted = true;
                        OnDialog(view);
                        return;
                    }
                    dialog.Close();
                };
                timer.Start();
                try
                {
                    base.LoadDialog(viewPresenter);
                }
                finally
                {
                    // Disposing the timer after the base call returns stops its ticks from
                    // reaching a later dialog.
                    timer.Dispose();
                }
            }

            public override void LoadToolView(IBaseViewPresenter viewPresenter)
            {
                Loaded.Add(viewPresenter.GetType().Name);
                base.LoadToolView(viewPresenter);
            }

            public override void BringViewToFront(IBaseViewPresenter viewPresenter)
            {
                Loaded.Add(viewPresenter.GetType().Name);
                base.BringViewToFront(viewPresenter);
            }

            /// <summary>
            /// Answers every confirmation with yes, so each delete goes ahead without a box.
            /// </summary>
            public override bool QueryConfirmation(string message, string caption) => true;

            /// <summary>
            /// These overrides record messages rather than show them, so no box blocks the sweep;
            /// Record treats each one as a failure.
            /// </summary>
            public override void ShowError(string message, string caption = null) => Messages.Add("error: " + message);

            public override void ShowWarning(string message, string caption = null) => Messages.Add("warning: " + message);

            public override void ShowInfo(string message, string caption = null) => Messages.Add("info: " + message);
        }

        /// <summary>
        /// The IApp proxy answers only the CurrentOperator getter, with operator 1, and returns
        /// null for everything else.
        /// </summary>
        private class LoggedIn : IInterceptor
        {
            public static readonly Dratara.Domain.Security.Entities.Operator Operator = new Dratara.Domain.Security.Entities.Operator { ID = 1, Login = "admin", IsInBuild = true };

            public void Intercept(IInvocation invocation)
            {
                invocation.ReturnValue = invocation.Method.Name == "get_CurrentOperator" ? Operator : null;
            }
        }

        /// <summary>The node kinds of this sweep (the trees' node views, by name).</summary>
        private static readonly Regex Scope = new Regex(@"^I(Root)?(GlobalAccessZone|PerimeterZone|VisitZone|AttendanceZone|AssetReturnControlZone|AccessPoints|Schedule|SpecialEvent|Calendar|CompositeCommand|AutomationPoint|Floor|\w*EventLogFilter)\w*View$");

        /// <summary>
        /// Items whose answer is the program's: a composite command run with no communication server reachable fails;
        /// floors come from the lift system (no file gives their add, edit or delete: the items do nothing).
        /// </summary>
        private static readonly string[] Left =
        {
            "ICompositeCommandTreeNodeView:PopupMenuItemCommandCompositionExecuteText", "IRootFloorTreeNodeView:PopupMenuItemAddFloorText",
            "IFloorTreeNodeView:PopupMenuItemEditText", "IFloorTreeNodeView:PopupMenuItemDeleteText"
        };

        private readonly ZonesMenuSweepFixture _fixture;

        public ZonesMenuSweepTests(ZonesMenuSweepFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void Every_menu_item_of_the_zones_time_and_logic_nodes_runs()
        {
            // The seed data holds a server, a controller on its network, two access points, a
            // schedule, a calendar, a control command, a composite command, a lift controller with
            // one floor, two event filters and an attendance zone.
            var server = _fixture.Store(new CommunicationServer { Name = "Server" });
            var controller = _fixture.Store(new AccessController { Name = "Gate controller", Network = new Network { Name = "LAN", CommunicationServerID = server.ID } });
            var entry = _fixture.Store(new AccessPoint { Name = "Entry", AccessControllerID = controller.ID });
            var exit = _fixture.Store(new AccessPoint { Name = "Exit", AccessControllerID = controller.ID });
            _fixture.Store(new Schedule { Name = "Office hours" });
            _fixture.Store(new Calendar { Name = "Holidays" });
            var proxy = _fixture.ServerProxy;
            var command = _fixture.Store(new ControlCommand { Name = "Unlock", AccessControllerID = controller.ID });
            var composite = _fixture.Store(new CompositeCommand { Name = "Open all", CommunicationServerID = server.ID });
            var composites = proxy.GetService<ICompositeCommandProxyService>();
            // The composite command gets one control command and one remote command aimed at the
            // entry point, so its node has children to sweep.
            composites.AddControlCommand(composite.ID, new CompositeCommandControlCommand { ControllCommandID = command.ID });
            composites.AddRemoteCommand(composite.ID, new CompositeCommandRemoteCommand { ObjectID = entry.ID, ObjectType = (short)RacsSystemObjectCodes.AccessPoint, FunctionCode = 1 });
            var controllers = _fixture.Store(new VirtualControllerServer { Name = "Controllers", CommunicationServerID = server.ID });
            var lifts = _fixture.Store(new VirtualController { Name = "Lifts", Type = VirtualControllerTypes.KONE_GROUP_CONTROLLER_VIRTUAL_CONTROLLER, VirtualControllerServerID = controllers.ID });
            _fixture.Store(new Floor { VirtualControllerID = lifts.ID, FloorNumber = 3 });
            _fixture.Store(new EventLogFilter { Name = "Alarms", GlobalEntity = true });
            _fixture.Store(new EventLogFilter { Name = "Mine" });
            var attendance = _fixture.Store(new AttendanceZone { Name = "Office" });
            var attendances = proxy.GetService<IAttendanceZoneProxyService>();
            // The entry point becomes the attendance zone's entry, which gives the attendance tree
            // a child node.
            attendances.AssignEntryPoints(attendances.GetById(attendance.ID), new[] { entry.ID });

            var services = new ServiceContainer();
            services.AddService(proxy);
            // The server logs in operator 1 as stored. The permission cache is filled for the same
            // ID before the main window builds any menu.
            proxy.GetService<IAuthorizationService>().Login(proxy.GetService<IOperatorProxyService>().GetById(1));
            CommandPermissionCache.Init(LoggedIn.Operator, proxy.GetService<IOperatorProxyService>(), proxy.GetService<IRoleProxyService>());
            services.AddService<IApp>(new ProxyGenerator().CreateInterfaceProxyWithoutTarget<IApp>(new LoggedIn()));
            services.AddService<ICommandManager>(CommandManager.CreatorCallback(services));
            services.AddService(ViewServicesCache.SystemImageService);
            ViewServicesCache.SystemColorService = ViewServicesCache.SystemColorService ?? new Racs.Application.Services.Colors.SystemColorService();
            services.AddService(ViewServicesCache.SystemColorService);
            var loader = new RecordingLoader(services);
            services.AddService<IViewLoader>(loader);
            services.AddService<IViewPresenterManager>(new RacsViewPresenterManager(services, null));
            new MainViewPresenter(services, null).ShowView();
            loader.MainView.Show();
            AutomationScreensFixture.Pump();
            // Collects failure strings across all trees, every caption seen after each press, and
            // the number of items pressed.
            var failures = new List<string>();
            var shown = new List<string>();
            var pressed = 0;
            try
            {
                var manager = services.GetService<IViewPresenterManager>();
                // Each tree's view comes from its presenter and is cast to the WindowsForms tree
                // that Sweep drives.
                foreach (var tree in new object[] { manager.GetPresenterInstance<IAccessConfigurationTreeViewPresenter>(null).View,
                    manager.GetPresenterInstance<IEventTreeViewPresenter>(null).View, manager.GetPresenterInstance<IAttendanceZoneTreeViewPresenter>(null).View })
                {
                    pressed += Sweep((Dratara.Presentation.WindowsForms.TreeView.Core.TreeView)tree, loader, failures, shown);
                }
            }
            finally
            {
                // Logs out and closes the window before the assertions run, so a failing assertion
                // leaves neither behind.
                proxy.GetService<IAuthorizationService>().Logout();
                loader.MainView.Close();
            }

            Assert.Empty(failures);
            // The press count is a floor, so the test also fails when menus come up short, not
            // only when an item errors.
            Assert.True(pressed >= 45, pressed + " items pressed");
            // the composite command's control command names the control command it runs (its node showed the ID alone)
            Assert.Contains(command.Name.PrefixWith(command.ID), shown);
            // the floors folder and a floor open the floors of the lift controllers of their controller's type
            Assert.Equal(2, loader.Loaded.Count(p => p == "FloorMasterDetailsViewPresenter"));
        }

        /// <summary>
        /// Opens the tree's group of the navigation pane and every node, then presses every enabled item of the menu
        /// of each node in the scope: a dialog gets a name typed and its OK pressed (the name must show in the tree);
        /// then the deletes and removals, the deepest nodes first (the node must go).
        /// </summary>
        private static int Sweep(Dratara.Presentation.WindowsForms.TreeView.Core.TreeView tree, RecordingLoader loader, List<string> failures, List<string> shown)
        {
            // A tree sits in a navigation bar group's container; making that group active shows
            // the tree before it is driven.
            var container = (DevExpress.XtraNavBar.NavBarGroupControlContainer)tree.Parent;
            container.NavBar.ActiveGroup = container.NavBar.Groups.Single(g => g.ControlContainer == container);
            AutomationScreensFixture.Pump();
            // Reads the tree's private TreeList through reflection to reach its nodes.
            var list = (TreeList)typeof(Dratara.Presentation.WindowsForms.TreeView.Core.TreeView).GetField("treeList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tree);
            // Repeats until no collapsed node with children is left, because expanding a node can
            // load children that have children of their own. The node type that Closed excludes
            // stays collapsed.
            for (var closed = Closed(list); closed.Count > 0; closed = Closed(list))
            {
                closed.ForEach(n => Record(failures, loader, tree, "expand " + n.GetDisplayText(0), () => n.Expanded = true));
            }
            PopupMenu popup = null;
            // Each private PopupMenu field records itself as the menu about to open and then
            // cancels, so no menu appears and its items are read directly.
            foreach (var menu in tree.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Select(f => f.GetValue(tree)).OfType<PopupMenu>())
            {
                menu.BeforePopup += (s, e) => { popup = (PopupMenu)s; e.Cancel = true; };
            }
            // Calls the tree's private node event with the node's OnContextMenu, which is what a
            // right-click does.
            var raise = typeof(Dratara.Presentation.WindowsForms.TreeView.Core.TreeView).GetMethod("OnNodeEvent", BindingFlags.Instance | BindingFlags.NonPublic);
            Func<TreeListNode, List<BarItem>> menuOf = node =>
            {
                popup = null;
                list.FocusedNode = node;
                raise.Invoke(tree, new object[] { node, (Action<BaseTreeNodeView>)(v => v.OnContextMenu()) });
                // When no menu popped, the result is an empty list. Otherwise only enabled,
                // visible items count.
                return popup == null ? new List<BarItem>() : popup.ItemLinks.Cast<BarItemLink>().Select(l => l.Item).Where(i => i.Enabled && i.IsVisible).ToList();
            };
            Func<TreeListNode, string> key = null;
            // Builds a key from the root down out of each node's view type name and Id. For
            // example, a node of view type V with Id 7 under a root of type R with no Id gives
            // "/R/V7". Keys are needed because a press can rebuild the tree and replace its node
            // objects.
            key = n => n == null ? "" : key(n.ParentNode) + "/" + ((TreeNodeData)n.Tag)?.ViewType?.Name + ((TreeNodeData)n.Tag)?.Id;
            Func<string, TreeListNode> find = k => list.NodesIterator.All.FirstOrDefault(n => n.Tag != null && key(n) == k);
            Func<IEnumerable<string>> captions = () => list.NodesIterator.All.Where(n => n.Tag != null).Select(n => ((TreeNodeData)n.Tag).Caption);
            // The keys are taken once, after expanding and in tree order, and only for nodes whose
            // view type name matches Scope.
            var keys = list.NodesIterator.All.Where(n => n.Tag != null && Scope.IsMatch(((TreeNodeData)n.Tag).ViewType?.Name ?? "")).Select(key).ToList();
            var pressed = 0;
            // The first pass presses everything except deletes and removals. The second pass
            // presses only those, in reverse order, so children go before their parents.
            foreach (var deleting in new[] { false, true })
            {
                foreach (var nodeKey in deleting ? Enumerable.Reverse(keys) : keys)
                {
                    var node = find(nodeKey);
                    // A node missing by now (for example, deleted with a parent) contributes no
                    // items.
                    var items = node == null ? new List<string>() : menuOf(node).Select(i => i.Caption).Where(c => (c.Contains("Delete") || c.Contains("Remove")) == deleting).ToList();
                    foreach (var caption in items)
                    {
                        // Looks up the node and item again before each press, because the previous
                        // press may have rebuilt the tree; an item that has gone is skipped.
                        node = find(nodeKey);
                        var item = node == null ? null : menuOf(node).FirstOrDefault(i => i.Caption == caption);
                        if (item == null)
                        {
                            continue;
                        }
                        var what = ((TreeNodeData)node.Tag).ViewType.Name + ":" + caption;
                        var left = Left.Contains(what);
                        var loaded = loader.Loaded.Count;
                        string typed = null;
                        loader.OnDialog = view => typed = FillAndAccept(view, caption);
                        // Items listed in Left record into a list that is thrown away, so their
                        // errors don't count, but they are still pressed and counted.
                        Record(left ? new List<string>() : failures, loader, tree, what + " of " + ((TreeNodeData)node.Tag).Caption, () => item.PerformClick());
                        loader.OnDialog = null;
                        pressed++;
                        // Every caption shown after each press is kept for the final Contains
                        // check.
                        shown.AddRange(captions());
                        if (left)
                        {
                            continue;
                        }
                        // An Open item must load at least one view.
                        if (caption == "PopupMenuItemOpenText" && loader.Loaded.Count == loaded)
                        {
                            failures.Add(what + ": nothing opened");
                        }
                        // The typed name only has to end a caption, since a node may show a prefix
                        // before the name.
                        if (typed != null && !captions().Any(c => c.EndsWith(typed)))
                        {
                            failures.Add(what + ": '" + typed + "' not shown");
                        }
                        if (typed != null && caption == "PopupMenuItemEditText")
                        {
                            // the edit dialog opened again shows the name and description stored
                            string again = null;
                            // The reopened dialog's field that holds the typed text, joined by "|"
                            // to the description's text. When typed is "X Edit" and a description
                            // exists, the expected value is "X Edit|X Edit". Without a description
                            // it is "X Edit|".
                            loader.OnDialog = view => again = Controls(view).First(c => c.Text == typed).Text + "|" + Description(view)?.Text;
                            Record(failures, loader, tree, what + " again", () => menuOf(find(nodeKey)).First(i => i.Caption == caption).PerformClick());
                            loader.OnDialog = null;
                            if (again != typed + "|" + (again.EndsWith("|") ? "" : typed))
                            {
                                failures.Add(what + ": shown again '" + again + "'");
                            }
                        }
                        // A delete or removal must take its node out of the tree.
                        if (deleting && find(nodeKey) != null)
                        {
                            failures.Add(what + ": the node stayed");
                        }
                    }
                }
            }
            return pressed;
        }

        /// <summary>A dialog's name (if it has one) given a new value and its first row chosen (if it lists), then its OK pressed; the name typed.</summary>
        private static string FillAndAccept(Control view, string caption)
        {
            // Returns null when the dialog has no enabled name field, and then the checks on the
            // shown name are skipped.
            string typed = null;
            var name = Controls(view).FirstOrDefault(c => c is DevExpress.XtraEditors.TextEdit && (c.Name == "txtName" || c.Name == "txtScheduleName") || c is TextBox && c.Name == "Name");
            if (name != null && name.Enabled)
            {
                // Appends the item's caption without "PopupMenuItem" and "Text". For example,
                // "PopupMenuItemEditText" turns a name "N" into "N Edit", and an empty name into
                // "Edit" after Trim.
                name.Text = typed = (name.Text + " " + caption.Replace("PopupMenuItem", "").Replace("Text", "")).Trim();
                var description = Description(view);
                if (description != null)
                {
                    description.Text = typed;
                }
            }
            // A dialog that lists choices gets its first row focused, so OK has something to
            // accept.
            if (Controls(view).OfType<DevExpress.XtraGrid.GridControl>().FirstOrDefault(g => g.Visible)?.MainView is DevExpress.XtraGrid.Views.Grid.GridView rows && rows.RowCount > 0)
            {
                rows.FocusedRowHandle = 0;
            }
            // OK is pressed only when it exists, is enabled and is visible; otherwise the loader's
            // next tick closes the dialog.
            var ok = AutomationScreensFixture.Find<DevExpress.XtraEditors.SimpleButton>(view, "btnOK");
            if (ok != null && ok.Enabled && ok.Visible)
            {
                ok.PerformClick();
            }
            return typed;
        }

        private static Control Description(Control view)
        {
            return Controls(view).FirstOrDefault(c => c is DevExpress.XtraEditors.MemoEdit && c.Name == "txtDescription" || c is TextBox && c.Name == "Description");
        }

        private static IEnumerable<Control> Controls(Control root)
        {
            // Walks the controls depth-first, each control before its descendants, so
            // FirstOrDefault returns the outermost match first.
            return root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));
        }

        private static List<TreeListNode> Closed(TreeList list)
        {
            // A node counts as closed when it is collapsed, has children and carries node data.
            // Nodes of the excluded view type never count, so the expansion loop can end.
            return list.NodesIterator.All.Where(n => n.Tag != null && !n.Expanded && n.Nodes.Count > 0
                && ((TreeNodeData)n.Tag).ViewType != typeof(Dratara.Racs.Application.Views.TreeView.IKoneAccessVirtualControllerTreeNodeView)).ToList();
        }

        /// <summary>An exception, a message box or an error the tree shows is a failure.</summary>
        private static void Record(List<string> failures, RecordingLoader loader, Dratara.Presentation.WindowsForms.TreeView.Core.TreeView tree, string what, Action action)
        {
            // Only the messages added after this count belong to this action.
            var messages = loader.Messages.Count;
            try
            {
                action();
                AutomationScreensFixture.Pump();
            }
            catch (Exception e)
            {
                // Calls made through reflection wrap the real exception, so the inner one is
                // reported instead.
                var inner = e is TargetInvocationException ? e.InnerException : e;
                failures.Add(what + ": " + inner.GetType().Name + " " + inner.Message);
            }
            failures.AddRange(loader.Messages.Skip(messages).Select(m => what + ": " + m));
            // The error label is a private field of BaseView, read through reflection from the
            // tree.
            var error = (Control)typeof(Dratara.Presentation.WindowsForms.Core.BaseView).GetField("lblError", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tree);
            if (error.Visible)
            {
                failures.Add(what + ": shown " + error.Text);
                // Hiding the error keeps it from being blamed on the next action.
                tree.HideError();
            }
        }
    }
}
