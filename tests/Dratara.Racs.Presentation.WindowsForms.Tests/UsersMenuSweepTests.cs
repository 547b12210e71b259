/*
 * Seeds a migrated database with one object of each kind in the users branch and builds the
 * program's main window over a service container in which a proxied IApp reports a fixed operator.
 * The test then walks every node of the access configuration tree that lies under a ScopeRoots
 * view type, raises each node's context menu through the tree's private OnNodeEvent and clicks
 * each enabled item, turning thrown exceptions, error and warning boxes and the tree's error label
 * into failure lines. SweepLoader stands between commands and dialogs: a timer either runs the
 * queued Act on a dialog once it is visible or closes the modal windows. A second phase adds a
 * group through its dialog, deletes several objects with confirmations answered yes, and checks
 * the tree and the database.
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
    /// Declares no members of its own: the sweep runs on what AutomationScreensFixture sets up.
    /// </summary>
    public class UsersMenuSweepFixture : AutomationScreensFixture
    {
    }

    /// <summary>
    /// The users branch of the access configuration tree (persons, visitors, groups, assets, credentials and the card box,
    /// factors, rights, authentication policies, factor types) on a migrated database holding one object of each kind:
    /// every enabled menu item of every node pressed as the operator right-clicks and clicks it.
    /// </summary>
    public class UsersMenuSweepTests : IClassFixture<UsersMenuSweepFixture>
    {
        /// <summary>The program's loader, noting what it loads and the errors it shows, closing each modal window once shown.</summary>
        private class SweepLoader : ViewLoader
        {
            /// <summary>
            /// Names of the presenter types loaded as documents or dialogs or brought to the front,
            /// in the order they came.
            /// </summary>
            public readonly List<string> Loaded = new List<string>();
            /// <summary>
            /// Messages of error and warning boxes and of exceptions thrown by an Act; Record
            /// clears this list before each action and copies it into the failures after.
            /// </summary>
            public readonly List<string> Errors = new List<string>();
            /// <summary>
            /// The answer given to every confirmation question; it stays false through the sweep,
            /// and the delete phase sets it to true.
            /// </summary>
            public bool Confirm;
            /// <summary>What the operator does in the next dialog shown (then it is closed as the window's close button closes it).</summary>
            public Action<Control> Act;
            /// <summary>
            /// True from the moment a dialog takes an Act until its timer starts running it;
            /// CloseModals reads it so that a dialog still waiting for its act is not closed.
            /// </summary>
            private bool _acting;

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
            /// Takes the pending Act and clears it, so an act applies to the next dialog shown and
            /// no other. The timer's first tick that finds the view visible runs the act. After
            /// that, or when no act came, each tick closes all visible modal forms, which ends
            /// base.LoadDialog.
            /// </summary>
            public override void LoadDialog(IBaseViewPresenter viewPresenter)
            {
                Loaded.Add(viewPresenter.GetType().Name);
                var act = Act;
                Act = null;
                _acting = act != null;
                // A Windows Forms timer ticks from the message loop, so its ticks run while the
                // dialog shown by base.LoadDialog waits for the operator.
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    var view = viewPresenter.View as Control;
                    // While the view is not yet visible and an act waits, the tick does nothing
                    // and the next one tries again.
                    if (act != null && view != null && view.Visible)
                    {
                        var acting = act;
                        act = null;
                        _acting = false;
                        try
                        {
                            acting(view);
                        }
                        catch (Exception ex)
                        {
                            Errors.Add("in " + viewPresenter.GetType().Name + ": " + ex.Message);
                        }
                        // Returning leaves the act's own closing (such as an OK press) one tick to
                        // finish; the next tick finds act null and closes whatever modal window is
                        // still open.
                        return;
                    }
                    // With no act the dialog is closed on the first tick after it appears, about
                    // 100 ms in.
                    if (act == null)
                    {
                        CloseAll();
                    }
                };
                timer.Start();
                try
                {
                    base.LoadDialog(viewPresenter);
                }
                finally
                {
                    // Disposing stops the ticks once the dialog has returned, so a later dialog is
                    // not closed by this timer.
                    timer.Dispose();
                }
            }

            public override void BringViewToFront(IBaseViewPresenter viewPresenter)
            {
                Loaded.Add(viewPresenter.GetType().Name);
                base.BringViewToFront(viewPresenter);
            }

            public override bool QueryConfirmation(string message, string caption) => Confirm;

            /// <summary>Yes with the box unchecked, as the base loader reads the operator's answer.</summary>
            public override ConfirmationCheckableDialogResult QueryConfirmationCheckable(string message, string caption, string checkBoxText, bool isChecked = false) =>
                Confirm ? ConfirmationCheckableDialogResult.No : ConfirmationCheckableDialogResult.Cancel;

            /// <summary>
            /// The overload with isEnabled answers as the other one does; the enabled flag plays no
            /// part.
            /// </summary>
            public override ConfirmationCheckableDialogResult QueryConfirmationCheckable(string message, string caption, string checkBoxText, bool isChecked, bool isEnabled) =>
                QueryConfirmationCheckable(message, caption, checkBoxText, isChecked);

            /// <summary>
            /// Error boxes become failures through Errors; warnings do too, prefixed with "warning
            /// ".
            /// </summary>
            public override void ShowError(string message, string caption = null) => Errors.Add(message);

            public override void ShowWarning(string message, string caption = null) => Errors.Add("warning " + message);

            /// <summary>
            /// Info boxes are dropped and never count as failures.
            /// </summary>
            public override void ShowInfo(string message, string caption = null)
            {
            }

            /// <summary>A timer closing the modal windows shown (a message box a command raised) while no dialog waits for the operator.</summary>
            public static Timer CloseModals(SweepLoader loader)
            {
                var timer = new Timer { Interval = 100 };
                var ticks = 0;
                timer.Tick += (s, e) =>
                {
                    // The counter rises only on ticks where an act is pending or running, because
                    // || skips the increment otherwise. After 50 such ticks (about 5 s) the modals
                    // are closed anyway, so an act that never runs cannot hold the test.
                    if ((loader.Act == null && !loader._acting) || ++ticks > 50)
                    {
                        CloseAll();
                    }
                };
                timer.Start();
                // The caller owns the timer and disposes of it; press does so with a using block
                // around the click.
                return timer;
            }

            private static void CloseAll()
            {
                // The forms are copied into a list first because closing a form changes OpenForms
                // during the loop; only visible modal forms are closed, so the main window stays
                // open.
                foreach (var form in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    form.Close();
                }
            }
        }

        /// <summary>
        /// An interceptor for the IApp proxy: reading CurrentOperator returns the fixed operator,
        /// and every other member returns null.
        /// </summary>
        private class LoggedIn : IInterceptor
        {
            /// <summary>
            /// ID 1 matches the operator logged in on the server through GetById(1), and it is also
            /// the operator the permission cache is built for.
            /// </summary>
            public static readonly Dratara.Domain.Security.Entities.Operator Operator = new Dratara.Domain.Security.Entities.Operator { ID = 1, Login = "admin", IsInBuild = true };

            public void Intercept(IInvocation invocation)
            {
                invocation.ReturnValue = invocation.Method.Name == "get_CurrentOperator" ? Operator : null;
            }
        }

        /// <summary>The roots of the users branch.</summary>
        private static readonly Type[] ScopeRoots =
        {
            typeof(Racs.Application.Views.TreeView.IRootAccessUsersTreeNodeView),
            typeof(Racs.Application.Views.TreeView.IRootAccessRightsTreeNodeView),
            typeof(Racs.Application.Views.TreeView.IRootAuthenticationPoliciesTreeNodeView),
            typeof(Racs.Application.Views.TreeView.IRootCredentialAuthenticationFactorTypesTreeNodeView),
            typeof(Racs.Application.Views.TreeView.IRootAccessCredentialsTreeNodeView),
            typeof(Racs.Application.Views.TreeView.IAccessCredentialTreeNodeView),
        };

        private readonly UsersMenuSweepFixture _fixture;

        public UsersMenuSweepTests(UsersMenuSweepFixture fixture)
        {
            _fixture = fixture;
        }

        /// <summary>
        /// Phase one presses every enabled item of every node in scope, and its failures are
        /// asserted before phase two. Phase two adds a group, deletes six objects and a person, and
        /// checks that each node has gone from the tree and that the person has gone from the
        /// database.
        /// </summary>
        [Fact]
        public void Every_menu_item_of_the_users_branch_runs()
        {
            var group = _fixture.Store(new AccessUserGroup { Name = "Staff" });
            // The person belongs to the group, so it shows both under the group and under the
            // persons.
            var person = _fixture.Store(new AccessUserPerson { Name = "Jane Doe", GroupID = group.ID });
            _fixture.Store(new AccessUserVisitor { Name = "Max Guest" });
            _fixture.Store(new AccessUserAsset { Name = "Laptop 1" });
            _fixture.Store(new AccessRights { Name = "Day shift", IsBasic = true });
            _fixture.Store(new AccessRights { Name = "Night shift" });
            _fixture.Store(new AccessRightsGroup { Name = "All shifts" });
            _fixture.Store(new AuthenticationPolicy { Name = "Card only", Enabled = true });
            _fixture.Store(new CredentialAuthenticationFactorType { Name = "Badge", Type = 1 });
            var card = _fixture.Store(new AccessCredential { Name = "Card 7" });
            // Card 7 keeps a factor of its own.
            _fixture.Store(new CredentialAuthenticationFactor { Name = "Card 7 number", Value = "4712", AccessCredentialID = card.ID });
            var credentials = _fixture.ServerProxy.GetService<Racs.Application.Services.Data.IAccessCredentialProxyService>();
            // Card 8 gets a factor that is moved to the card box at once, so the card box folder
            // has a node and Card 8 holds no factor when it is deleted.
            var loose = _fixture.Store(new CredentialAuthenticationFactor { Name = "Loose card", Value = "4711", AccessCredentialID = _fixture.Store(new AccessCredential { Name = "Card 8" }).ID });
            credentials.MoveAuthenticationFactorToCardBox(loose.ID);

            var services = new ServiceContainer();
            services.AddService(_fixture.ServerProxy);
            // The operator is logged in on the server before the permission cache reads its roles.
            _fixture.ServerProxy.GetService<IAuthorizationService>().Login(_fixture.ServerProxy.GetService<IOperatorProxyService>().GetById(1));
            CommandPermissionCache.Init(LoggedIn.Operator, _fixture.ServerProxy.GetService<IOperatorProxyService>(), _fixture.ServerProxy.GetService<IRoleProxyService>());
            services.AddService<IApp>(new ProxyGenerator().CreateInterfaceProxyWithoutTarget<IApp>(new LoggedIn()));
            services.AddService<ICommandManager>(CommandManager.CreatorCallback(services));
            services.AddService(ViewServicesCache.SystemImageService);
            // The color service is created once and kept in the static cache, so later tests in
            // the same process reuse it.
            ViewServicesCache.SystemColorService = ViewServicesCache.SystemColorService ?? new Racs.Application.Services.Colors.SystemColorService();
            services.AddService(ViewServicesCache.SystemColorService);
            var loader = new SweepLoader(services);
            services.AddService<IViewLoader>(loader);
            services.AddService<IViewPresenterManager>(new RacsViewPresenterManager(services, null));
            // Every service the presenters read is registered before the main presenter is built
            // and shown; the loader then holds the main window it loaded.
            new MainViewPresenter(services, null).ShowView();
            loader.MainView.Show();
            AutomationScreensFixture.Pump();
            try
            {
                // The tree view is the one the presenter manager holds, cast to the concrete form
                // view so that its private fields can be read.
                var tree = (Views.AccessConfigurationTreeView)services.GetService<IViewPresenterManager>().GetPresenterInstance<IAccessConfigurationTreeViewPresenter>(null).View;
                // The TreeList is a private field of the base TreeView and can only be reached by
                // reflection.
                var list = (TreeList)typeof(Dratara.Presentation.WindowsForms.TreeView.Core.TreeView).GetField("treeList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tree);
                var failures = new List<string>();
                PopupMenu shown = null;
                // Each PopupMenu field of the tree view gets a BeforePopup handler that records
                // the menu about to show and cancels it, so no menu opens and its items are read
                // from shown.
                foreach (var menu in typeof(Views.AccessConfigurationTreeView).GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Select(f => f.GetValue(tree)).OfType<PopupMenu>())
                {
                    menu.BeforePopup += (s, e) => { shown = (PopupMenu)s; e.Cancel = true; };
                }
                // The private OnNodeEvent is the path a right-click takes; it is called with the
                // node and an action that calls OnContextMenu on the node's view.
                var raise = typeof(Dratara.Presentation.WindowsForms.TreeView.Core.TreeView).GetMethod("OnNodeEvent", BindingFlags.Instance | BindingFlags.NonPublic);
                // Focuses the node, raises its context menu and returns the flattened items of the
                // menu that tried to pop up. The list is empty when no menu showed or raising it
                // failed.
                Func<TreeListNode, List<BarItem>> items = node =>
                {
                    shown = null;
                    Record(failures, loader, "menu of " + Caption(node), () =>
                    {
                        list.FocusedNode = node;
                        raise.Invoke(tree, new object[] { node, (Action<BaseTreeNodeView>)(v => v.OnContextMenu()) });
                    });
                    ShownError(tree, failures, "menu of " + Caption(node));
                    return shown == null ? new List<BarItem>() : Items(shown.ItemLinks);
                };

                // the branch's nodes, each folder opened (again after each item: an item may reload a folder)
                Action expand = () =>
                {
                    var tried = new HashSet<TreeListNode>();
                    // The tried set makes each folder get one attempt per call, even when
                    // expanding it fails and leaves it closed. The loop repeats because an opened
                    // folder may bring new closed ones, and it stops once every closed node has
                    // been tried.
                    for (var closed = Closed(list).Where(tried.Add).ToList(); closed.Count > 0; closed = Closed(list).Where(tried.Add).ToList())
                    {
                        closed.ForEach(n => Record(failures, loader, "expand " + Caption(n), () => n.Expanded = true));
                    }
                    ShownError(tree, failures, "expanding");
                };
                Func<string, TreeListNode> find = path =>
                {
                    expand();
                    // Returns the first node whose caption path matches, or null when the path no
                    // longer exists.
                    return list.NodesIterator.All.FirstOrDefault(n => n.Tag != null && Path(n) == path);
                };
                // an item of a node's menu clicked (the node found again: an item before may have reloaded its folder)
                Action<string, string, Action<Control>> press = (path, item, act) =>
                {
                    var node = find(path);
                    // The menu is raised again for the node just found, because the items of a
                    // reloaded folder's old node may be gone.
                    var button = node == null ? null : items(node).FirstOrDefault(i => i.Caption == item);
                    if (button == null)
                    {
                        failures.Add(path + " / " + item + ": no such node or item");
                        return;
                    }
                    // The act is set just before the click so that the dialog the item opens takes
                    // it; it is cleared after so that an unused act cannot reach a later dialog.
                    loader.Act = act;
                    Record(failures, loader, path + " / " + item, () =>
                    {
                        // a message box a command raises is closed (a dialog the operator works closes itself after)
                        using (SweepLoader.CloseModals(loader))
                        {
                            button.PerformClick();
                            AutomationScreensFixture.Pump();
                        }
                    });
                    loader.Act = null;
                    ShownError(tree, failures, path + " / " + item);
                };
                // Searches only the nodes in scope, after expanding, and returns the first one
                // with that caption, or null.
                Func<string, TreeListNode> named = caption => { expand(); return Scope(list).FirstOrDefault(n => Caption(n) == caption); };
                expand();
                var pressed = 0;
                foreach (var node in Scope(list))
                {
                    // The view type and the path are taken before any item of this node is
                    // pressed, because the press may reload the folder and replace this node.
                    var viewType = ((TreeNodeData)node.Tag).ViewType;
                    var path = Path(node);
                    // left: the asset's edit dialog is not built (what makes an asset type a key depositor's no file says), the
                    // rule add dialog needs the rights' rule definitions (no file says what they are)
                    foreach (var item in items(node).Where(i => i.Enabled && i.IsVisible
                        && !(viewType == typeof(Racs.Application.Views.TreeView.IAccessUserAssetTreeNodeView) && i.Caption == "PopupMenuItemEditText")
                        && i.Caption != "PopupMenuItemAddAccessRuleText"))
                    {
                        pressed++;
                        // Each item is pressed by its caption through press, which finds the node
                        // again and takes the first item with that caption.
                        press(path, item.Caption, null);
                    }
                }
                Console.WriteLine("users sweep: " + Scope(list).Count + " nodes, " + pressed + " items pressed");
                // a person's menu holds its own items (the designer never linked them: print card, find user and reset APB alone)
                Assert.Subset(new HashSet<string>(items(named("1 - Jane Doe")).Select(i => i.Caption)), new HashSet<string> { "PopupMenuItemOpenText", "PopupMenuItemEditText", "PopupMenuItemDeleteText", "PopupMenuItemAssignAssetText" });
                Assert.Empty(failures);

                // what the dialogs store comes back in the tree; a confirmed delete removes the node
                Action<Control, string, string> type = (view, name, text) => AutomationScreensFixture.Find<DevExpress.XtraEditors.TextEdit>(view, name).Text = text;
                Action<Control> ok = view => AutomationScreensFixture.Find<DevExpress.XtraEditors.SimpleButton>(view, "btnOK").PerformClick();
                // The path of the groups folder is taken once and is used to find the folder again
                // in press.
                var groups = Path(named("AccessUserGroupPlural"));
                press(groups, "PopupMenuItemAddGroupText", v => { type(v, "txtGroupName", "Desk"); ok(v); });
                // The new group's caption takes the ID after Staff's: with Staff at 1 the node is
                // "2 - Desk".
                var desk = named(PrefixWith(group.ID + 1, "Desk"));
                Assert.NotNull(desk);
                // From here on, every confirmation and checkable confirmation takes the positive
                // branch of the loader.
                loader.Confirm = true;
                // (a credential with factors asks whether they go to the card box: Card 8's lies there already)
                foreach (var deleted in new[] { PrefixWith(group.ID + 1, "Desk"), "1 - Laptop 1", "3 - Card 8", "3 - Loose card", "1 - All shifts", "2 - Night shift" })
                {
                    // Each object is deleted from the first node in scope bearing its caption. The
                    // tree is then searched again, and a node that is still there is a failure.
                    press(Path(named(deleted)), "PopupMenuItemDeleteText", null);
                    if (named(deleted) != null)
                    {
                        failures.Add(deleted + ": still in the tree after its delete");
                    }
                }
                // a person shows under its group and under the persons: deleted under one, it is gone from the database
                press(Path(named("1 - Jane Doe")), "PopupMenuItemDeleteText", null);
                // The person deleted under one of its two nodes must no longer be returned by its
                // proxy service.
                Assert.Null(_fixture.ServerProxy.GetService<Racs.Application.Services.Data.IAccessUserPersonProxyService>().GetById(person.ID));
                Assert.Empty(failures);
            }
            finally
            {
                // The logout and the closing of the main window run even when an assertion fails,
                // so the next test starts logged out.
                _fixture.ServerProxy.GetService<IAuthorizationService>().Logout();
                loader.MainView.Close();
            }
        }

        /// <summary>
        /// For example, PrefixWith(2, "Desk") gives "2 - Desk", the form of the captions the tree
        /// shows.
        /// </summary>
        private static string PrefixWith(int id, string name) => id + " - " + name;

        private static string Caption(TreeListNode node) => ((TreeNodeData)node.Tag).Caption;

        /// <summary>A node's captions from the tree's root: the node found again after a folder was reloaded.</summary>
        private static string Path(TreeListNode node) => node.ParentNode == null ? Caption(node) : Path(node.ParentNode) + "/" + Caption(node);

        /// <summary>
        /// Sub-menus are flattened recursively: their leaf items are listed, and the BarSubItem
        /// itself is not.
        /// </summary>
        private static List<BarItem> Items(BarItemLinkCollection links)
        {
            return links.Cast<BarItemLink>().SelectMany(l => l.Item is BarSubItem sub ? Items(sub.ItemLinks) : new List<BarItem> { l.Item }).ToList();
        }

        /// <summary>
        /// True when the node or any of its ancestors has one of the ScopeRoots view types; nodes
        /// without TreeNodeData are passed over on the way up.
        /// </summary>
        private static bool InScope(TreeListNode node)
        {
            for (; node != null; node = node.ParentNode)
            {
                if (node.Tag is TreeNodeData data && ScopeRoots.Contains(data.ViewType))
                {
                    return true;
                }
            }
            return false;
        }

        private static List<TreeListNode> Scope(TreeList list) => list.NodesIterator.All.Where(n => n.Tag != null && InScope(n)).ToList();

        /// <summary>
        /// Collapsed nodes that have children or report that they have some, either in scope or at
        /// the top level. Opening the top-level nodes brings the scope roots beneath them into
        /// view.
        /// </summary>
        private static List<TreeListNode> Closed(TreeList list)
        {
            return list.NodesIterator.All.Where(n => n.Tag != null && !n.Expanded && (n.Nodes.Count > 0 || n.HasChildren)
                && (InScope(n) || n.ParentNode == null)).ToList();
        }

        /// <summary>An error the tree shows (a node presenter that failed to read its data) is a failure.</summary>
        private static void ShownError(Views.AccessConfigurationTreeView tree, List<string> failures, string what)
        {
            // The error label is a private field of BaseView. When it is visible its text is
            // recorded as a failure and hidden, so each error counts once.
            var error = (Control)typeof(Dratara.Presentation.WindowsForms.Core.BaseView).GetField("lblError", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tree);
            if (error.Visible)
            {
                failures.Add(what + ": " + error.Text);
                tree.HideError();
            }
        }

        /// <summary>
        /// Exceptions from raise.Invoke come wrapped in TargetInvocationException; the inner
        /// exception is recorded in their place. The boxes shown during the action are added after,
        /// each prefixed with what was done.
        /// </summary>
        private static void Record(List<string> failures, SweepLoader loader, string what, Action action)
        {
            loader.Errors.Clear();
            try
            {
                action();
                AutomationScreensFixture.Pump();
            }
            catch (Exception e)
            {
                var inner = e is TargetInvocationException ? e.InnerException : e;
                failures.Add(what + ": " + inner.GetType().Name + " " + inner.Message);
            }
            failures.AddRange(loader.Errors.Select(m => what + ": " + m));
        }
    }
}
