/*
 * Sweeps the main window's administration tree, navigation pane and alarm stacks on the fixture's
 * database the way an operator would. After storing roles, an operator and alarms, the test opens
 * the window with a SweepLoader that fills known dialogs, closes the others and records errors and
 * warnings. It switches every visible navigation group and presses each alarm stack's buttons
 * until the stacks are empty. It then presses every context menu item of every administration
 * node: non-deleting items node by node first, then deletions from the deepest level up. The
 * failures are collected and checked together with the resulting data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Castle.DynamicProxy;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Dratara.Application;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Common;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Data.Core;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Application;
using Dratara.Racs.Application.Presenters.MainView;
using Dratara.Racs.Application.Presenters.NavigationView;
using Dratara.Racs.Application.Presenters.StandardView.Tests;
using Xunit;

namespace Dratara.Racs.Presentation.WindowsForms.Tests
{
    /// <summary>
    /// The administration tree of the main window's navigation pane (010's presenters, the framework's tree view, 062's
    /// loader) on a migrated database: every item of every node's menu pressed as the operator does, the dialogs they
    /// open filled and confirmed; the navigation pane's groups switched and the alarm stack's buttons pressed.
    /// </summary>
    public class AdministrationMenuSweepTests : IClassFixture<AdministrationMenuSweepTests.AdministrationMenuSweepFixture>
    {
        public class AdministrationMenuSweepFixture : AutomationScreensFixture
        {
        }

        /// <summary>The program's loader: works each dialog with the action given for its presenter (else closes it), notes the messages.</summary>
        private class SweepLoader : ViewLoader
        {
            /// <summary>
            /// Names of presenters whose views were loaded or brought to the front. Press compares
            /// its Count to tell whether a click opened anything.
            /// </summary>
            public readonly List<string> Loaded = new List<string>();
            /// <summary>
            /// Errors, warnings and dialogs that stayed open, each as a line of text. Any entry
            /// added during a press becomes a failure, except the tolerated security scenario
            /// warning from the alarm buttons.
            /// </summary>
            public readonly List<string> Messages = new List<string>();
            /// <summary>
            /// Maps a presenter type name to the action that fills its dialog. The action runs
            /// once, on the dialog's view control.
            /// </summary>
            public readonly Dictionary<string, Action<Control>> Actions = new Dictionary<string, Action<Control>>();

            public SweepLoader(Dratara.Application.Services.Core.IServiceProvider services)
            {
                Services = services;
            }

            public override void LoadDocument(IBaseViewPresenter viewPresenter)
            {
                Loaded.Add(viewPresenter.GetType().Name);
                base.LoadDocument(viewPresenter);
            }

            public override void LoadDialog(IBaseViewPresenter viewPresenter)
            {
                var name = viewPresenter.GetType().Name;
                Loaded.Add(name);
                var acted = false;
                var timer = new Timer { Interval = 100 };
                // Each tick waits until the dialog is visible. The first visible tick runs the
                // registered action, which typically types and clicks OK. If the dialog is still
                // showing on a later tick, the loader records that with its lblError text and
                // closes it. A dialog with no action is closed on its first visible tick with no
                // message.
                timer.Tick += (s, e) =>
                {
                    var dialog = (viewPresenter.View as Control)?.FindForm();
                    if (dialog == null || !dialog.Visible)
                    {
                        return;
                    }
                    if (!acted && Actions.TryGetValue(name, out var action))
                    {
                        acted = true;
                        action((Control)viewPresenter.View);
                        return;
                    }
                    if (acted)
                    {
                        // Reaching this line with acted set means the action already ran and the
                        // dialog is still visible, so its OK didn't close it.
                        Messages.Add(name + " stayed open: " + Find<LabelControl>(dialog, "lblError")?.Text);
                    }
                    acted = true;
                    dialog.Close();
                };
                timer.Start();
                try
                {
                    base.LoadDialog(viewPresenter);
                }
                finally
                {
                    // Disposing stops the timer so it can't act on a dialog loaded later.
                    timer.Dispose();
                }
            }

            public override void BringViewToFront(IBaseViewPresenter viewPresenter)
            {
                Loaded.Add(viewPresenter.GetType().Name);
                base.BringViewToFront(viewPresenter);
            }

            /// <summary>
            /// Every confirmation is accepted, so deletions and removals go ahead without a prompt.
            /// </summary>
            public override bool QueryConfirmation(string message, string caption) => true;

            /// <summary>
            /// Errors and warnings are recorded instead of shown. The prefix lets the alarm sweep
            /// tolerate one warning by its text.
            /// </summary>
            public override void ShowError(string message, string caption = null) => Messages.Add("error: " + message);

            public override void ShowWarning(string message, string caption = null) => Messages.Add("warning: " + message);
        }

        private class LoggedIn : IInterceptor
        {
            /// <summary>
            /// Backs the IApp proxy. The CurrentOperator getter returns this built-in operator with
            /// ID 1, and every other member returns null.
            /// </summary>
            public static readonly Operator Operator = new Operator { ID = 1, Login = "admin", IsInBuild = true };

            public void Intercept(IInvocation invocation)
            {
                invocation.ReturnValue = invocation.Method.Name == "get_CurrentOperator" ? Operator : null;
            }
        }

        private readonly AdministrationMenuSweepFixture _fixture;

        public AdministrationMenuSweepTests(AdministrationMenuSweepFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void Every_menu_item_of_the_administration_tree_and_button_of_the_alarm_stack_runs_and_the_navigation_panes_groups_switch()
        {
            var operators = _fixture.ServerProxy.GetService<IOperatorProxyService>();
            var roles = _fixture.ServerProxy.GetService<IRoleProxyService>();
            // Stores two roles, Guards and Cleaners, plus operator erik with password pw hashed
            // under a fresh salt and assigned to Guards. These give the tree operators and roles
            // to edit, assign and delete.
            var guards = roles.Insert(new Role { Name = "Guards" });
            roles.Insert(new Role { Name = "Cleaners" });
            var salt = OperatorPasswordHasher.CreateSalt();
            var erik = operators.Insert(new Operator { Login = "erik", Name = "Erik", ActiveAuthenticationMode = 1, Salt = salt, Password = OperatorPasswordHasher.Hash("pw", salt) });
            operators.AssignToRoles(erik, new[] { guards });

            var door = _fixture.Store(new Racs.Domain.MainModule.Entities.AccessDoor { Name = "Cellar door" });
            // Two alarms on the cellar door a minute apart and one power supply alarm with no
            // object. The final assertion requires all of them confirmed by the stack buttons.
            _fixture.Store(new Racs.Domain.MainModule.Entities.Alarm { ObjectType = (short)Dratara.Domain.Core.RacsSystemObjectCodes.AccessDoor, ObjectID = door.ID, LoggedOn = DateTime.Now });
            _fixture.Store(new Racs.Domain.MainModule.Entities.Alarm { ObjectType = (short)Dratara.Domain.Core.RacsSystemObjectCodes.AccessDoor, ObjectID = door.ID, LoggedOn = DateTime.Now.AddMinutes(-1) });
            _fixture.Store(new Racs.Domain.MainModule.Entities.Alarm { ObjectType = (short)Dratara.Domain.Core.RacsSystemObjectCodes.PowerSupply, LoggedOn = DateTime.Now });
            var services = new ServiceContainer();
            services.AddService(_fixture.ServerProxy);
            // Logs operator 1 in on the server side. LoggedIn makes the IApp proxy report an
            // operator with the same ID.
            _fixture.ServerProxy.GetService<IAuthorizationService>().Login(operators.GetById(1));
            CommandPermissionCache.Init(LoggedIn.Operator, operators, roles);
            services.AddService<IApp>(new ProxyGenerator().CreateInterfaceProxyWithoutTarget<IApp>(new LoggedIn()));
            services.AddService<ICommandManager>(CommandManager.CreatorCallback(services));
            services.AddService(ViewServicesCache.SystemImageService);
            // The colour service is a static shared across tests. It is created only when none
            // exists yet.
            ViewServicesCache.SystemColorService = ViewServicesCache.SystemColorService ?? new Racs.Application.Services.Colors.SystemColorService();
            services.AddService(ViewServicesCache.SystemColorService);
            var loader = new SweepLoader(services);
            services.AddService<IViewLoader>(loader);
            services.AddService<IViewPresenterManager>(new RacsViewPresenterManager(services, null));
            // the dialogs the menus open, filled as the operator fills them
            loader.Actions["RacsOperatorAddViewPresenter"] = d => { Type(d, "txtLogin", "carla"); Type(d, "txtName", "Carla"); Type(d, "txtPassword", "c1"); Type(d, "txtPasswordConfirmation", "c1"); Click(d, "btnOK"); };
            // Appends " B." to the current name, so Erik becomes "Erik B.", which is checked after
            // the sweep.
            loader.Actions["RacsOperatorEditViewPresenter"] = d => { Type(d, "txtName", Find<TextEdit>(d, "txtName").Text + " B."); Click(d, "btnOK"); };
            TreeList list = null;
            // Maps an operator Id to its known current password: operator 1 has Admin and erik has
            // pw. list is assigned further down, before any dialog opens, and the action reads the
            // focused node's Id from it.
            var passwords = new Dictionary<object, string> { { 1, "Admin" }, { erik, "pw" } };
            loader.Actions["OperatorPasswordChangeViewPresenter"] = d =>
            {
                var old = passwords.TryGetValue(((TreeNodeData)list.FocusedNode.Tag).Id, out var known) ? known : "c1";
                Type(d, "txtOldPassword", old);
                // The new password is the old one with 2 appended: Admin becomes Admin2 and pw
                // becomes pw2. GetOperator checks both after the sweep.
                Type(d, "txtNewPassword", old + "2");
                Type(d, "txtNewPasswordConfirmation", old + "2");
                Click(d, "btnOK");
            };
            loader.Actions["OperatorRoleAssignViewPresenter"] = d =>
            {
                var grid = (GridView)Find<GridControl>(d, "gridControl").MainView;
                // Selects the grid's first row and confirms the assignment.
                grid.SelectRow(0);
                Click(d, "btnOK");
            };
            loader.Actions["RacsRoleAddViewPresenter"] = d => { Type(d, "txtName", "Porters"); Click(d, "btnOK"); };
            // Every role edited gets the description "edited". Guards is the role checked
            // afterwards.
            loader.Actions["RacsRoleEditViewPresenter"] = d => { Type(d, "txtDescription", "edited"); Click(d, "btnOK"); };
            new MainViewPresenter(services, null).ShowView();
            loader.MainView.Show();
            AutomationScreensFixture.Pump();
            try
            {
                var failures = new List<string>();
                var pressed = 0;
                // the navigation pane: each group shown, its tree the pane's current view
                var pane = (Views.SystemNavigationView)services.GetService<IViewPresenterManager>().GetPresenterInstance<ISystemNavigationViewPresenter>(null).View;
                var bar = pane.navBarControl;
                // Only visible groups are switched. The final assertion expects seven of them.
                var groups = bar.Groups.Cast<NavBarGroup>().Where(g => g.Visible).ToList();
                foreach (var group in groups)
                {
                    // Each group must leave the pane with a CurrentPanelView once it is activated.
                    Record(failures, "group " + group.Name, () => bar.ActiveGroup = group);
                    if (pane.CurrentPanelView == null)
                    {
                        failures.Add("group " + group.Name + ": no view");
                    }
                }

                // the alarm stack's panels: a waiting alarm focused, every button of the toolbar pressed
                var stacks = AllControls(loader.MainView).OfType<Cytabex.Presentation.WindowsForms.Views.AlarmStackListView>().ToList();
                foreach (var stack in stacks)
                {
                    var grid = (GridView)Find<GridControl>(stack, "gridControl").MainView;
                    // Row 0 is focused so the toolbar buttons have an alarm to act on.
                    grid.FocusedRowHandle = 0;
                    AutomationScreensFixture.Pump();
                    // The stack's buttons are the items of the bar manager behind its first
                    // BarDockControl.
                    var items = AllControls(stack).OfType<BarDockControl>().First().Manager.Items.Cast<BarItem>().ToList();
                    var done = new HashSet<BarItem>();
                    // Each pass presses the first enabled, visible item not yet pressed, then
                    // searches again, since a press can enable or hide other buttons. done keeps
                    // any item from being pressed twice, and the loop ends when none is left.
                    for (var item = items.FirstOrDefault(i => i.Enabled && i.IsVisible); item != null; item = items.FirstOrDefault(i => i.Enabled && i.IsVisible && !done.Contains(i)))
                    {
                        done.Add(item);
                        pressed++;
                        var messages = loader.Messages.Count;
                        Record(failures, "stack item " + item.Name, () => item.PerformClick());
                        // the alarm's event is given no security scenario, which the scenario button tells
                        failures.AddRange(loader.Messages.Skip(messages).Where(m => !m.StartsWith("warning: No security scenario")).Select(m => item.Name + ": " + m));
                    }
                    // the confirmed alarms are cleared off the UI thread, then from the list on it
                    for (var wait = 0; wait < 40 && grid.RowCount > 0; wait++)
                    {
                        System.Threading.Thread.Sleep(50);
                        AutomationScreensFixture.Pump();
                    }
                    Assert.Equal(0, grid.RowCount);
                }

                var tree = (Dratara.Presentation.WindowsForms.Common.AdministrationTreeView)services.GetService<IViewPresenterManager>().GetPresenterInstance<IAdministrationTreeViewPresenter>(null).View;
                // The Administration group is activated before the tree's private treeList field
                // is read.
                bar.ActiveGroup = bar.Groups.Cast<NavBarGroup>().Single(g => g.Name == "Administration");
                list = (TreeList)typeof(Dratara.Presentation.WindowsForms.TreeView.Core.TreeView).GetField("treeList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tree);
                PopupMenu shown = null;
                // AdministrationTreeView keeps its menus in a private dictionary field named
                // _menus. Each menu gets a cancelling BeforePopup handler so its items can be read
                // without it showing.
                var menus = (System.Collections.IDictionary)typeof(Dratara.Presentation.WindowsForms.Common.AdministrationTreeView).GetField("_menus", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tree);
                foreach (PopupMenu menu in menus.Values)
                {
                    menu.BeforePopup += (s, e) => { shown = (PopupMenu)s; e.Cancel = true; };
                }
                var raise = typeof(Dratara.Presentation.WindowsForms.TreeView.Core.TreeView).GetMethod("OnNodeEvent", BindingFlags.Instance | BindingFlags.NonPublic);
                // Raises the node's context menu and returns its enabled, visible items. When no
                // menu popped up or raising it failed, it returns an empty list.
                List<BarItem> Items(TreeListNode node)
                {
                    shown = null;
                    Record(failures, "menu of " + Caption(node), () =>
                    {
                        list.FocusedNode = node;
                        raise.Invoke(tree, new object[] { node, (Action<BaseTreeNodeView>)(v => v.OnContextMenu()) });
                    });
                    ShownError(tree, failures, "menu of " + Caption(node));
                    return shown?.ItemLinks.Cast<BarItemLink>().Select(l => l.Item).Where(i => i.Enabled && i.IsVisible).ToList() ?? new List<BarItem>();
                }
                // Delete items and remove-from-role items count as deletions. They are pressed
                // last and judged by the node disappearing.
                bool Deleting(BarItem item) => item.Caption == "PopupMenuItemDeleteText" || item.Caption == "PopupMenuItemRemoveAssignToRoleText";
                void Press(TreeListNode node, BarItem item)
                {
                    var what = item.Caption + " of " + Caption(node);
                    var messages = loader.Messages.Count;
                    var loaded = loader.Loaded.Count;
                    pressed++;
                    Record(failures, what, () => item.PerformClick());
                    ShownError(tree, failures, what);
                    failures.AddRange(loader.Messages.Skip(messages).Select(m => what + ": " + m));
                    // A deletion passes when the node has left the tree. Any other item passes
                    // when it loaded at least one view.
                    if (Deleting(item) ? list.NodesIterator.All.Contains(node) : loader.Loaded.Count == loaded)
                    {
                        failures.Add(what + (Deleting(item) ? ": the node stayed" : ": nothing opened"));
                    }
                }
                // Opens every collapsed node so the whole tree is present before its captions are
                // read.
                Expand(list, failures);
                // the operator's roles under him
                var captions = list.NodesIterator.All.Where(n => n.Tag != null).Select(Caption).ToList();
                // The node just after "2 - Erik" in iteration order must be Guards, meaning his
                // role shows under him. The check relies on erik having been given ID 2.
                Assert.Equal("Guards", captions[captions.IndexOf("2 - Erik") + 1]);

                // every item but the deletions, node by node; then the deletions, the deepest nodes first
                foreach (var node in list.NodesIterator.All.Where(n => n.Tag != null).ToList())
                {
                    foreach (var item in Items(node).Where(i => !Deleting(i)))
                    {
                        Press(node, item);
                        // the children the action read (the roles assigned) shown
                        node.ExpandAll();
                    }
                }
                Expand(list, failures);
                captions = list.NodesIterator.All.Where(n => n.Tag != null).Select(Caption).ToList();
                // The added operator and role, the edited name and description and both changed
                // passwords must now show in the tree or the data.
                Assert.Contains(captions, c => c.EndsWith(" - Carla"));
                Assert.Contains(captions, c => c.EndsWith(" - Porters"));
                Assert.Contains(captions, c => c.EndsWith(" - Erik B."));
                Assert.Equal("edited", roles.GetById(guards).Description);
                Assert.NotNull(_fixture.ServerProxy.GetService<IAuthorizationService>().GetOperator("erik", "pw2"));
                Assert.NotNull(_fixture.ServerProxy.GetService<IAuthorizationService>().GetOperator("Admin", "Admin2"));
                // Deepest nodes go first, so children such as role assignments are removed before
                // their operator or role is deleted.
                foreach (var node in list.NodesIterator.All.Where(n => n.Tag != null).OrderByDescending(n => n.Level).ToList())
                {
                    foreach (var item in Items(node).Where(Deleting))
                    {
                        Press(node, item);
                    }
                }
                Expand(list, failures);
                captions = list.NodesIterator.All.Where(n => n.Tag != null).Select(Caption).ToList();

                Assert.Empty(failures);
                // Requires more than ten presses across stacks and menus, so a sweep that finds
                // almost no items still fails.
                Assert.True(pressed > 10, pressed + " items");
                Assert.Equal(7, groups.Count);
                // After the deletions, only operator 1's Administrator and Administrators captions
                // remain among those numbered with " - ". erik, carla and the other roles are
                // gone.
                Assert.Equal(new[] { "1 - Administrator", "1 - Administrators" }, captions.Where(c => c.Contains(" - ")).OrderBy(c => c));
                Assert.Null(operators.GetById(erik));
                Assert.Equal(2, stacks.Count);
                // Every stored alarm must have been confirmed through the stack buttons.
                Assert.All(_fixture.ServerProxy.GetService<Racs.Application.Services.Data.IAlarmProxyService>().GetAll(), a => Assert.True(a.Confirmed));
            }
            finally
            {
                _fixture.ServerProxy.GetService<IAuthorizationService>().Logout();
                loader.MainView.Close();
            }
        }

        /// <summary>
        /// Returns all descendants depth first, each control before its own children.
        /// </summary>
        private static IEnumerable<Control> AllControls(Control root) => root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(AllControls(c)));

        private static string Caption(TreeListNode node) => ((TreeNodeData)node.Tag).Caption;

        private static void Expand(TreeList list, List<string> failures)
        {
            // Repeats until no collapsed expandable node is left, since expanding can add children
            // that are collapsed themselves. Exceptions are recorded instead of thrown.
            for (var closed = Closed(list); closed.Count > 0; closed = Closed(list))
            {
                closed.ForEach(n => Record(failures, "expand " + Caption(n), () => n.Expanded = true));
            }
        }

        private static List<TreeListNode> Closed(TreeList list)
        {
            // A node counts as collapsed and expandable when it has a Tag, isn't expanded and has
            // children. No node kind is excluded here.
            return list.NodesIterator.All.Where(n => n.Tag != null && !n.Expanded && n.Nodes.Count > 0).ToList();
        }

        private static void Type(Control root, string name, string text) => Find<TextEdit>(root, name).Text = text;

        private static void Click(Control root, string name) => Find<SimpleButton>(root, name).PerformClick();

        /// <summary>
        /// Searches all descendants by control name and returns the first of type T, or null when
        /// there is none.
        /// </summary>
        private static T Find<T>(Control root, string name) where T : Control => root.Controls.Find(name, true).OfType<T>().FirstOrDefault();

        /// <summary>An error the tree shows (a node presenter that failed) is a failure.</summary>
        private static void ShownError(Control tree, List<string> failures, string what)
        {
            // BaseView keeps its error label in a private lblError field. Once recorded, the error
            // is hidden so it isn't counted twice.
            var error = (Control)typeof(Dratara.Presentation.WindowsForms.Core.BaseView).GetField("lblError", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tree);
            if (error.Visible)
            {
                failures.Add(what + ": " + error.Text);
                ((Dratara.Presentation.WindowsForms.Core.BaseView)tree).HideError();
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
                // Exceptions coming out of reflection's Invoke are unwrapped from
                // TargetInvocationException, so the failure names the real exception and its
                // message.
                var inner = e is TargetInvocationException ? e.InnerException : e;
                failures.Add(what + ": " + inner.GetType().Name + " " + inner.Message);
            }
        }
    }
}
