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
using Dratara.Application.Presenters.TreeView.Common;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Data;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Application;
using Dratara.Racs.Application.Presenters.MainView;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Tests;
using Dratara.Racs.Application.Presenters.TreeView;
using Dratara.Racs.Application.Views.MainView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Application.Services.Data;
using Xunit;
using Xunit.Abstractions;

namespace Dratara.Racs.Presentation.WindowsForms.Tests
{
    /// <summary>
    /// The screens of the running program keeping one another up to date: the main window with its navigation pane
    /// and a document open, the observable mapping manager joined as the application joins it.
    /// </summary>
    public class ScreensUpdateTests : IClassFixture<AutomationScreensFixture>
    {
        private class Loader : ViewLoader
        {
            public readonly List<string> Errors = new List<string>();

            public Loader(Dratara.Application.Services.Core.IServiceProvider services)
            {
                Services = services;
            }

            public override void ShowError(string message, string caption = null)
            {
                Errors.Add(message);
            }

            public override bool QueryConfirmation(string message, string caption) => true;

            // removes without synchronizing afterwards
            public override ConfirmationCheckableDialogResult QueryConfirmationCheckable(string messageText, string caption, string checkBoxText, bool isCheckBoxChecked, bool isCheckBoxEnabled) =>
                ConfirmationCheckableDialogResult.No;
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
        private readonly ITestOutputHelper _output;
        private readonly List<string> _log = new List<string>();

        public ScreensUpdateTests(AutomationScreensFixture fixture, ITestOutputHelper output)
        {
            _fixture = fixture;
            _output = output;
        }

        [Fact]
        public void Probe_operators()
        {
            OnMainWindow((services, loader, window) =>
            {
                var presenter = services.GetService<IViewPresenterManager>().GetPresenterInstance<IAdministrationTreeViewPresenter>(null);
                var tree = (Control)presenter.View;
                var list = TreeList(tree);
                _output.WriteLine("admin nodes " + list.Nodes.Count);
                if (list.Nodes.Count == 0) ((ITreeViewEvents)presenter).OnViewLoaded();
                AutomationScreensFixture.Pump();
                ExpandAll(list, 3);
                Dump("admin tree", list);
                var folder = list.NodesIterator.All.First(n => n.Tag != null && ((TreeNodeData)n.Tag).ViewType.Name.Contains("RootOperators"));
                list.FocusedNode = folder;
                AutomationScreensFixture.Pump();

                window.OnShowAllOperatorsCommand();
                AutomationScreensFixture.Pump();
                var operators = loader.MainView.MdiChildren.Select(f => Presenter<RacsOperatorListViewPresenter>(f)).First(p => p != null);
                RunDialog(operators.OnAddCommand, dialog =>
                {
                    AutomationScreensFixture.Find<TextEdit>(dialog, "txtLogin").Text = "jdoe";
                    AutomationScreensFixture.Find<TextEdit>(dialog, "txtName").Text = "John Doe";
                    AutomationScreensFixture.Find<TextEdit>(dialog, "txtPassword").Text = "Secret-123";
                    AutomationScreensFixture.Find<TextEdit>(dialog, "txtPasswordConfirmation").Text = "Secret-123";
                    ((IDialogEvents)AutomationScreensFixture.Find<BaseView>(dialog).EventsHandler).OnOkCommand();
                });
                AutomationScreensFixture.Pump();
                Dump("after add", list);
                RunDialog(operators.OnEditCommand, dialog =>
                {
                    AutomationScreensFixture.Find<TextEdit>(dialog, "txtName").Text = "John Renamed";
                    ((IDialogEvents)AutomationScreensFixture.Find<BaseView>(dialog).EventsHandler).OnOkCommand();
                });
                AutomationScreensFixture.Pump();
                Dump("after edit", list);
                operators.OnDeleteCommand();
                AutomationScreensFixture.Pump();
                Dump("after delete", list);
                System.IO.File.AppendAllText("/tmp/notify-probe.log", "errors: " + string.Join(" | ", loader.Errors) + "\n");
            });
        }

        [Fact]
        public void Probe_credentials()
        {
            var credential = _fixture.Store(new AccessCredential { Name = "Blue card" });
            OnMainWindow((services, loader, window) =>
            {
                var tree = (Views.AccessConfigurationTreeView)services.GetService<IViewPresenterManager>().GetPresenterInstance<IAccessConfigurationTreeViewPresenter>(null).View;
                var list = TreeList(tree);
                ExpandAll(list, 2);
                Dump("access tree", list);
                var node = list.NodesIterator.All.First(n => (n.Tag as TreeNodeData)?.Caption?.Contains("Blue card") == true);
                list.FocusedNode = node;
                AutomationScreensFixture.Pump();
                Menu(tree, list, node).ItemLinks.Cast<BarItemLink>().Select(l => l.Item).First(i => i.Caption == "PopupMenuItemOpenText").PerformClick();
                AutomationScreensFixture.Pump();
                var credentials = loader.MainView.MdiChildren.Select(f => Presenter<AccessCredentialListViewPresenter>(f)).First(p => p != null);
                _output.WriteLine("selected " + credentials.SelectedRowId);
                RunDialog(credentials.OnEditCommand, dialog =>
                {
                    AutomationScreensFixture.Find<TextEdit>(dialog, "txtName").Text = "Green card";
                    ((IDialogEvents)AutomationScreensFixture.Find<BaseView>(dialog).EventsHandler).OnOkCommand();
                });
                AutomationScreensFixture.Pump();
                Dump("after edit", list);
                System.IO.File.AppendAllText("/tmp/notify-probe.log", "errors: " + string.Join(" | ", loader.Errors) + " tree error " + ErrorShown(tree) + "\n");
            });
        }

        [Fact]
        public void Probe_group_assign()
        {
            var group = _fixture.Store(new AccessUserPerson { Name = "Jane Roe", FirstName = "Jane", LastName = "Roe" });
            var credential = _fixture.Store(new AccessCredential { Name = "Red card" });
            OnMainWindow((services, loader, window) =>
            {
                var tree = (Views.AccessConfigurationTreeView)services.GetService<IViewPresenterManager>().GetPresenterInstance<IAccessConfigurationTreeViewPresenter>(null).View;
                var list = TreeList(tree);
                ExpandAll(list, 4);
                Dump("access tree", list);
                var groupNode = list.NodesIterator.All.First(n => (n.Tag as TreeNodeData)?.Caption?.Contains("Jane Roe") == true);
                list.FocusedNode = groupNode;
                groupNode.Expanded = true;
                AutomationScreensFixture.Pump();
                Dump("group expanded", list);
                foreach (TreeListNode child in groupNode.Nodes)
                {
                    var menu = Menu(tree, list, child);
                    System.IO.File.AppendAllText("/tmp/notify-probe.log", "menu of " + (child.Tag as TreeNodeData)?.Caption + ": " + string.Join(", ", menu?.ItemLinks.Cast<BarItemLink>().Select(l => l.Item.Caption + (l.Item.Enabled ? "" : "(off)")) ?? new string[0]) + "\n");
                }
                var folder = groupNode.Nodes.Cast<TreeListNode>().First(n => (n.Tag as TreeNodeData)?.ViewType?.Name.Contains("Credentials") == true);
                var assign = Menu(tree, list, folder).ItemLinks.Cast<BarItemLink>().Select(l => l.Item).First(i => i.Caption.Contains("Assign"));
                RunDialog(() => assign.PerformClick(), dialog =>
                {
                    System.IO.File.AppendAllText("/tmp/notify-probe.log", "dialog " + dialog.Controls[0].GetType().Name + "\n");
                    AutomationScreensFixture.Find<SimpleButton>(dialog, "btnSelectAll").PerformClick();
                    AutomationScreensFixture.Find<SimpleButton>(dialog, "btnOK").PerformClick();
                });
                AutomationScreensFixture.Pump();
                Dump("after assign", list);
                var assigned = list.NodesIterator.All.FirstOrDefault(n => (n.Tag as TreeNodeData)?.Caption?.Contains("Red card") == true && n.Level == 5);
                if (assigned != null)
                {
                    Menu(tree, list, assigned);
                    assigned = list.NodesIterator.All.FirstOrDefault(n => (n.Tag as TreeNodeData)?.Caption?.Contains("Red card") == true && n.Level == 5);
                    var menu = Menu(tree, list, assigned);
                    System.IO.File.AppendAllText("/tmp/notify-probe.log", "menu of assigned: " + string.Join(", ", menu.ItemLinks.Cast<BarItemLink>().Select(l => l.Item.Caption + (l.Item.Enabled ? "" : "(off)"))) + "\n");
                    var remove = menu.ItemLinks.Cast<BarItemLink>().Select(l => l.Item).FirstOrDefault(i => i.Caption.Contains("Remove") && i.Enabled);
                    var np = ((Dratara.Application.Presenters.TreeView.Core.ITreeViewPresenter)services.GetService<IViewPresenterManager>().GetPresenterInstance<IAccessConfigurationTreeViewPresenter>(null));
                    var ap = ((dynamic)np).NodePresenters as IEnumerable<Dratara.Application.Presenters.TreeView.Core.IBaseTreeNodeViewPresenter>;
                    var pp = ap.OfType<AccessUserPersonCredentialTreeNodeAssignViewPresenter>().First();
                    var cur = typeof(Dratara.Presentation.WindowsForms.TreeView.Core.TreeView).GetField("_currentNode", BindingFlags.Instance | BindingFlags.NonPublic);
                    System.IO.File.AppendAllText("/tmp/notify-probe.log", "current " + ((cur.GetValue(tree) as TreeListNode)?.Tag as TreeNodeData)?.Caption + " same " + ReferenceEquals(cur.GetValue(tree), assigned) + " parentcoll " + (((TreeListNode)cur.GetValue(tree)).ParentNode?.Nodes.Cast<TreeListNode>().Contains((TreeListNode)cur.GetValue(tree))) + "\n");
                    System.IO.File.AppendAllText("/tmp/notify-probe.log", "state before " + pp.CurrentState.GetType().Name + " person creds " + string.Join(",", _fixture.ServerProxy.GetService<IAccessUserPersonProxyService>().GetCredentials(group.ID).Select(c => c.Name)) + "\n");
                    remove?.PerformClick();
                    AutomationScreensFixture.Pump();
                    System.IO.File.AppendAllText("/tmp/notify-probe.log", "current after " + ((cur.GetValue(tree) as TreeListNode)?.Tag as TreeNodeData)?.Caption + "\n");
                    System.IO.File.AppendAllText("/tmp/notify-probe.log", "state after " + pp.CurrentState.GetType().Name + " ex " + pp.LastException + " person creds " + string.Join(",", _fixture.ServerProxy.GetService<IAccessUserPersonProxyService>().GetCredentials(group.ID).Select(c => c.Name)) + "\n");
                    Dump("after remove", list);
                }
                System.IO.File.AppendAllText("/tmp/notify-probe.log", "errors: " + string.Join(" | ", loader.Errors) + " tree error " + ErrorShown(tree) + "\n");
            });
        }

        [Fact]
        public void Probe_credentials_elsewhere()
        {
            var credential = _fixture.Store(new AccessCredential { Name = "Gold card" });
            var schedule = _fixture.Store(new Dratara.Domain.Common.Entities.Schedule { Name = "Night" });
            OnMainWindow((services, loader, window) =>
            {
                var tree = (Views.AccessConfigurationTreeView)services.GetService<IViewPresenterManager>().GetPresenterInstance<IAccessConfigurationTreeViewPresenter>(null).View;
                var list = TreeList(tree);
                ExpandAll(list, 2);
                var node = list.NodesIterator.All.First(n => (n.Tag as TreeNodeData)?.Caption?.Contains("Night") == true);
                list.FocusedNode = node;
                AutomationScreensFixture.Pump();
                window.OnShowAllAccessCredentialsViewCommand();
                AutomationScreensFixture.Pump();
                var credentials = loader.MainView.MdiChildren.Select(f => Presenter<AccessCredentialListViewPresenter>(f)).First(p => p != null);
                System.IO.File.AppendAllText("/tmp/notify-probe.log", "selected " + credentials.SelectedRowId + "\n");
                RunDialog(credentials.OnEditCommand, dialog =>
                {
                    AutomationScreensFixture.Find<TextEdit>(dialog, "txtName").Text = "Silver card";
                    ((IDialogEvents)AutomationScreensFixture.Find<BaseView>(dialog).EventsHandler).OnOkCommand();
                });
                AutomationScreensFixture.Pump();
                Dump("after edit elsewhere", list);
                System.IO.File.AppendAllText("/tmp/notify-probe.log", "errors: " + string.Join(" | ", loader.Errors) + " tree error " + ErrorShown(tree) + "\n");
            });
        }

        private void Dump(string what, TreeList list)
        {
            _log.Add("== " + what);
            foreach (var n in list.NodesIterator.All.Where(n => n.Tag != null))
            {
                _log.Add(new string(' ', n.Level * 2) + ((TreeNodeData)n.Tag).Caption + " [" + ((TreeNodeData)n.Tag).ViewType?.Name + "]" + (n.Focused ? " *" : ""));
            }
            System.IO.File.AppendAllLines("/tmp/notify-probe.log", _log);
            _log.Clear();
            _output.WriteLine("== " + what);
            foreach (var n in list.NodesIterator.All.Where(n => n.Tag != null))
            {
                _output.WriteLine(new string(' ', n.Level * 2) + ((TreeNodeData)n.Tag).Caption + " [" + ((TreeNodeData)n.Tag).ViewType?.Name + "]" + (n.Focused ? " *" : ""));
            }
        }

        /// <summary>Shows the main window with the operator logged in, its presenters observed as the application joins them.</summary>
        private void OnMainWindow(Action<ServiceContainer, Loader, IMainViewEvents> test)
        {
            var services = new ServiceContainer();
            services.AddService(_fixture.ServerProxy);
            _fixture.ServerProxy.GetService<IAuthorizationService>().Login(_fixture.ServerProxy.GetService<IOperatorProxyService>().GetById(1));
            CommandPermissionCache.Init(LoggedIn.Operator, _fixture.ServerProxy.GetService<IOperatorProxyService>(), _fixture.ServerProxy.GetService<IRoleProxyService>());
            services.AddService<IApp>(new ProxyGenerator().CreateInterfaceProxyWithoutTarget<IApp>(new LoggedIn()));
            services.AddService<ICommandManager>(CommandManager.CreatorCallback(services));
            services.AddService(ViewServicesCache.SystemImageService);
            ViewServicesCache.SystemColorService = ViewServicesCache.SystemColorService ?? new Racs.Application.Services.Colors.SystemColorService();
            services.AddService(ViewServicesCache.SystemColorService);
            var loader = new Loader(services);
            services.AddService<IViewLoader>(loader);
            var observableManager = new ObservableMappingManager();
            services.AddService<IObservableMappingManager>(observableManager);
            services.AddService<IViewPresenterManager>(new RacsViewPresenterManager(services, observableManager));
            new MainViewPresenter(services, null).ShowView();
            loader.MainView.Show();
            AutomationScreensFixture.Pump();
            try
            {
                test(services, loader, loader.MainView);
            }
            finally
            {
                _fixture.ServerProxy.GetService<IAuthorizationService>().Logout();
                loader.MainView.Close();
            }
        }

        private static TreeList TreeList(Control tree) =>
            (TreeList)typeof(Dratara.Presentation.WindowsForms.TreeView.Core.TreeView).GetField("treeList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tree);

        private static void ExpandAll(TreeList list, int level)
        {
            for (var closed = Closed(list, level); closed.Count > 0; closed = Closed(list, level))
            {
                closed.ForEach(n => n.Expanded = true);
                AutomationScreensFixture.Pump();
            }
        }

        private static List<TreeListNode> Closed(TreeList list, int level) =>
            list.NodesIterator.All.Where(n => n.Tag != null && !n.Expanded && n.Nodes.Count > 0 && n.Level <= level).ToList();

        /// <summary>The menu the node's right click shows (not shown on screen).</summary>
        private static PopupMenu Menu(Control tree, TreeList list, TreeListNode node)
        {
            PopupMenu shown = null;
            System.ComponentModel.CancelEventHandler handler = (s, e) => { shown = (PopupMenu)s; e.Cancel = true; };
            var menus = tree.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Select(f => f.GetValue(tree)).OfType<PopupMenu>().ToList();
            menus.ForEach(m => m.BeforePopup += handler);
            try
            {
                list.FocusedNode = node;
            }
            catch (NullReferenceException)
            {
                // the stand-in's tree may refuse to focus a node its folder reloaded meanwhile: the node is selected
                Raise(tree, node, v => v.OnSelect());
            }
            Raise(tree, node, v => v.OnContextMenu());
            menus.ForEach(m => m.BeforePopup -= handler);
            return shown;
        }

        private static void Raise(Control tree, TreeListNode node, Action<BaseTreeNodeView> raise) =>
            typeof(Dratara.Presentation.WindowsForms.TreeView.Core.TreeView).GetMethod("OnNodeEvent", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(tree, new object[] { node, raise });

        private static bool ErrorShown(Control tree) =>
            ((Control)typeof(BaseView).GetField("lblError", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tree)).Visible;

        /// <summary>The presenter of the type driving a view within the root.</summary>
        private static T Presenter<T>(Control root) where T : class =>
            root.Controls.Cast<Control>().Select(c => (c as BaseView)?.EventsHandler as T ?? Presenter<T>(c)).FirstOrDefault(p => p != null);

        /// <summary>Runs the command; works the modal dialog it shows, once on screen.</summary>
        private static void RunDialog(Action command, Action<Form> work)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var dialog = System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (dialog != null)
                {
                    timer.Stop();
                    work(dialog);
                }
            };
            timer.Start();
            command();
            timer.Dispose();
        }
    }
}
