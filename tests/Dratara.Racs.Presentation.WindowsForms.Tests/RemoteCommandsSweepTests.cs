/*
 * Opens the main window over a fixture database whose communication server record points at a
 * StandInCommunicationServer on loopback, then works the access configuration tree's context
 * menus. For each node kind, the test expands the tree, finds the node, raises its context menu,
 * clicks the one matching item, and fills and confirms the dialog that opens through DialogLoader.
 * Problems go into a failures list instead of being asserted at once, so one run reports all of
 * them. At the end, the commands the controller registered on the server must equal the expected
 * list in order, and a changed communication key must yield an error with the dialog left open.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Castle.DynamicProxy;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using MC16CommunicationServer;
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
using Dratara.Domain.Core;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Application;
using Dratara.Racs.Application.Presenters.MainView;
using Dratara.Racs.Application.Presenters.StandardView.Tests;
using Dratara.Racs.Application.Presenters.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Xunit;

namespace Dratara.Racs.Presentation.WindowsForms.Tests
{
    /// <summary>A database of its own and the stand-in communication server its network's server points at.</summary>
    public class RemoteCommandsSweepFixture : AutomationScreensFixture, IDisposable
    {
        /// <summary>
        /// Listens on loopback; its Port is what the stored CommunicationServer record uses.
        /// </summary>
        public readonly StandInCommunicationServer Server = new StandInCommunicationServer(IPAddress.Loopback);

        /// <summary>
        /// The server is disposed before the fixture's own Dispose runs.
        /// </summary>
        void IDisposable.Dispose()
        {
            Server.Dispose();
            Dispose();
        }
    }

    /// <summary>
    /// The remote command dialogs as the access configuration tree opens them (a door's, access zone's, access point's
    /// and automation point's remote command, a controller's control command run, a composite command's remote command
    /// added with its object and function chosen and the composite command run), each function offered chosen and
    /// executed: the stand-in communication server gets each command.
    /// </summary>
    public class RemoteCommandsSweepTests : IClassFixture<RemoteCommandsSweepFixture>
    {
        /// <summary>The program's loader, which notes the messages and works each dialog shown (then closes it).</summary>
        private class DialogLoader : ViewLoader
        {
            /// <summary>
            /// Each entry is prefixed "error: ", "warning: " or "info: " by the Show overrides
            /// below.
            /// </summary>
            public readonly List<string> Messages = new List<string>();
            public readonly List<string> Dialogs = new List<string>();
            /// <summary>
            /// Set by press for one click and cleared afterwards; when null, a dialog is just
            /// closed.
            /// </summary>
            public Action<Control> OnDialog;

            public DialogLoader(Dratara.Application.Services.Core.IServiceProvider services)
            {
                Services = services;
            }

            /// <summary>
            /// Starts a 50 ms timer before base.LoadDialog shows the dialog. Ticks do nothing until
            /// the view's form is visible; the first visible tick runs OnDialog once, and any later
            /// tick closes the form. A dialog that OnDialog's OK already closed is never seen
            /// again, while one that stays open (a refused command) is closed on the next tick. The
            /// timer is disposed in finally, whether the dialog returns or throws.
            /// </summary>
            public override void LoadDialog(IBaseViewPresenter viewPresenter)
            {
                Dialogs.Add(viewPresenter.GetType().Name);
                var acted = false;
                var timer = new Timer { Interval = 50 };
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
                        // Set before OnDialog runs; the return gives the work a tick of its own
                        // before any closing.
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
                    timer.Dispose();
                }
            }

            /// <summary>
            /// Every confirmation answers yes, so commands go ahead with no prompt shown.
            /// </summary>
            public override bool QueryConfirmation(string message, string caption) => true;

            /// <summary>
            /// Messages are recorded instead of being shown, so no message box blocks the sweep.
            /// </summary>
            public override void ShowError(string message, string caption = null) => Messages.Add("error: " + message);

            public override void ShowWarning(string message, string caption = null) => Messages.Add("warning: " + message);

            public override void ShowInfo(string message, string caption = null) => Messages.Add("info: " + message);
        }

        /// <summary>
        /// Castle interceptor for an IApp proxy that has no target: get_CurrentOperator returns
        /// Operator, and every other member returns null.
        /// </summary>
        private class LoggedIn : IInterceptor
        {
            /// <summary>
            /// ID 1 matches the operator that OnTree logs in through GetById(1).
            /// </summary>
            public static readonly Dratara.Domain.Security.Entities.Operator Operator = new Dratara.Domain.Security.Entities.Operator { ID = 1, Login = "admin", IsInBuild = true };

            public void Intercept(IInvocation invocation)
            {
                invocation.ReturnValue = invocation.Method.Name == "get_CurrentOperator" ? Operator : null;
            }
        }

        private readonly RemoteCommandsSweepFixture _fixture;

        public RemoteCommandsSweepTests(RemoteCommandsSweepFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void Every_remote_command_dialog_of_the_tree_sends_each_function_chosen_to_the_controller()
        {
            // The record points at the server's loopback port, so commands for the "LAN" network
            // reach Server.
            var server = _fixture.Store(new CommunicationServer { Name = "Server", ServiceAddress = "127.0.0.1", ServicePort = _fixture.Server.Port, IsActive = true });
            var controller = _fixture.Store(new AccessController
            {
                Name = "Panel", Type = AccessControllerType.ACS, Address = "127.0.0.1", AddressWithPort = "127.0.0.1:7301", CommunicationKey = "C0FFEE", IsInitialized = true,
                Network = new Network { Name = "LAN", CommunicationServerID = server.ID }
            });
            // The controller is registered on the server with the same address, port and key as
            // the stored one; the returned object keeps RemoteCommands and has its
            // CommunicationKey changed near the end.
            var standIn = _fixture.Server.AddController(controller.AddressWithPort, "C0FFEE");
            var id = controller.ID;
            var door = _fixture.Store(new AccessDoor { Name = "Front door", AccessControllerID = id });
            var zone = _fixture.Store(new AccessZone { Name = "Lobby", AccessControllerID = id });
            var point = _fixture.Store(new AccessPoint { Name = "Entrance", AccessControllerID = id });
            var automation = _fixture.Store(new AutomationPoint { Name = "Heating", AccessControllerID = id });
            var command = _fixture.Store(new ControlCommand { Name = "Siren", AccessControllerID = id });
            _fixture.Store(new CompositeCommand { Name = "Open all", CommunicationServerID = server.ID });
            // Code 4711 takes a door parameter; 4712's Notification parameter is left unset, and
            // the expected strings show it as 0.
            _fixture.Store(new Function { Code = 4711, CodeAndName = "4711 Open", DisplayName = "Open", ParameterType = ParameterType.AccessDoor });
            _fixture.Store(new Function { Code = 4712, CodeAndName = "4712 Lock", DisplayName = "Lock", ParameterType = ParameterType.Notification });
            // what each object's remote command sends: "object type/id: function(parameter)", the door parameter a door of the controller
            var objects = new Dictionary<string, string>
            {
                { "IAccessDoorTreeNodeView", (short)RacsSystemObjectCodes.AccessDoor + "/" + door.ID }, { "IAccessZoneTreeNodeView", (short)RacsSystemObjectCodes.AccessZone + "/" + zone.ID },
                { "IAccessPointTreeNodeView", (short)RacsSystemObjectCodes.AccessPoint + "/" + point.ID }, { "IAutomationPointTreeNodeView", (short)RacsSystemObjectCodes.AutomationPoint + "/" + automation.ID }
            };
            // Filled in the order the commands must reach the controller.
            var expected = new List<string>();
            var failures = new List<string>();
            string refusal = null;
            OnTree((tree, list, loader) =>
            {
                PopupMenu shown = null;
                // Reads every private PopupMenu field of the tree view and hooks BeforePopup,
                // which notes the menu and cancels it, so its items can be read with no popup
                // shown.
                foreach (var menu in typeof(Views.AccessConfigurationTreeView).GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Select(f => f.GetValue(tree)).OfType<PopupMenu>())
                {
                    menu.BeforePopup += (s, e) => { shown = (PopupMenu)s; e.Cancel = true; };
                }
                // The private OnNodeEvent of the base TreeView, called with the node and an action
                // that runs OnContextMenu on the node's view.
                var raise = typeof(Dratara.Presentation.WindowsForms.TreeView.Core.TreeView).GetMethod("OnNodeEvent", BindingFlags.Instance | BindingFlags.NonPublic);
                // Expands closed nodes again and again until none is left, because expanding can
                // load children that are closed themselves. Then takes the first node whose
                // ViewType name matches, ignoring a leading 'I', raises its context menu, and
                // returns the enabled, visible items whose caption contains the given text.
                Func<string, string, List<BarItem>> items = (view, caption) =>
                {
                    // every node expanded (again, where a refresh closed it)
                    for (var closed = Closed(list); closed.Count > 0; closed = Closed(list))
                    {
                        closed.ForEach(n => n.Expanded = true);
                        AutomationScreensFixture.Pump();
                    }
                    // (the composite command lists its remote commands' folder by the view's class, the folder refreshed names its interface)
                    var node = list.NodesIterator.All.FirstOrDefault(n => ((TreeNodeData)n.Tag)?.ViewType?.Name.TrimStart('I') == view.TrimStart('I'));
                    if (node == null)
                    {
                        // A missing node is recorded here; the empty list returned also makes
                        // press record an item-count failure.
                        failures.Add(view + ": no node");
                        return new List<BarItem>();
                    }
                    // Cleared so that a menu noted by an earlier call is not taken for this
                    // node's.
                    shown = null;
                    list.FocusedNode = node;
                    raise.Invoke(tree, new object[] { node, (Action<BaseTreeNodeView>)(v => v.OnContextMenu()) });
                    return shown?.ItemLinks.Cast<BarItemLink>().Select(l => l.Item).Where(i => i.Enabled && i.IsVisible && i.Caption.Contains(caption)).ToList() ?? new List<BarItem>();
                };
                // Fails unless exactly one item matches. The counts taken before the click let
                // only this press's messages and dialogs be judged: every new message is a
                // failure, and so is a click that loads no dialog.
                Action<string, string, Action<Control>> press = (view, caption, work) =>
                {
                    var found = items(view, caption);
                    if (found.Count != 1)
                    {
                        failures.Add(view + ": items " + string.Join(", ", found.Select(i => i.Caption)) + " for " + caption);
                        return;
                    }
                    var messages = loader.Messages.Count;
                    var dialogs = loader.Dialogs.Count;
                    loader.OnDialog = work;
                    try
                    {
                        found[0].PerformClick();
                        AutomationScreensFixture.Pump();
                    }
                    catch (Exception e)
                    {
                        // A TargetInvocationException is unwrapped so that the inner exception's
                        // type and message are recorded.
                        var inner = e is TargetInvocationException ? e.InnerException : e;
                        failures.Add(view + " " + caption + ": " + inner.GetType().Name + " " + inner.Message);
                    }
                    // Cleared so the next dialog shown is not worked with this press's action.
                    loader.OnDialog = null;
                    failures.AddRange(loader.Messages.Skip(messages).Select(m => view + " " + caption + ": " + m));
                    if (loader.Dialogs.Count == dialogs)
                    {
                        failures.Add(view + " " + caption + ": no dialog");
                    }
                };

                // each object's remote command, once for each function its dialog offers
                foreach (var target in objects)
                {
                    // Each of the four objects is pressed twice, once per code. For a door with ID
                    // 5 and code 4711, the expected string is the door's object code, then "/5:
                    // 4711(5)"; with 4712 it ends in "4712(0)".
                    foreach (var code in new[] { 4711, 4712 })
                    {
                        press(target.Key, "RemoteCommand", view =>
                        {
                            var function = AutomationScreensFixture.Find<LookUpEdit>(view, "lueFunction");
                            var offered = ((IEnumerable)function.Properties.DataSource).Cast<Function>().Select(f => f.Code).ToList();
                            // The code missing from the list is recorded, but it is still chosen
                            // below.
                            if (!offered.Contains(code))
                            {
                                failures.Add(target.Key + ": offered " + string.Join(",", offered));
                            }
                            function.EditValue = code;
                            var parameter = AutomationScreensFixture.Find<LookUpEdit>(view, "lueFunctionParameterValue");
                            if (code == 4711)
                            {
                                // Only the door-parameter function gets a parameter, given as the
                                // door ID in text.
                                parameter.EditValue = door.ID.ToString();
                            }
                            Ok(view);
                        });
                        expected.Add(target.Value + ": " + code + "(" + (code == 4711 ? door.ID : 0) + ")");
                    }
                }

                // the control command run on its controller
                press("IControlCommandTreeNodeView", "RemoteCommand", Ok);
                expected.Add((short)RacsSystemObjectCodes.ControlCommand + "/" + command.ID + ": 0(0)");

                // remote commands added to the composite command, object and function (and the door parameter) chosen, then the composite command run
                foreach (var (type, target, code) in new[] { (RacsSystemObjectCodes.AccessDoor, door.ID, 4711), (RacsSystemObjectCodes.AutomationPoint, automation.ID, 4712) })
                {
                    press("CompositeCommandRemoteCommandsTreeNodeView", "Add", view =>
                    {
                        // The object type and function code are given as short here.
                        AutomationScreensFixture.Find<ImageComboBoxEdit>(view, "cmbObjectType").EditValue = (short)type;
                        AutomationScreensFixture.Find<LookUpEdit>(view, "lueObject").EditValue = target;
                        AutomationScreensFixture.Find<LookUpEdit>(view, "lueFunction").EditValue = (short)code;
                        if (code == 4711)
                        {
                            AutomationScreensFixture.Find<LookUpEdit>(view, "lueFunctionParameterValue").EditValue = door.ID.ToString();
                        }
                        Ok(view);
                    });
                }
                press("ICompositeCommandTreeNodeView", "Execute", Ok);
                expected.Add((short)RacsSystemObjectCodes.AccessDoor + "/" + door.ID + ": 4711(" + door.ID + ")");
                expected.Add((short)RacsSystemObjectCodes.AutomationPoint + "/" + automation.ID + ": 4712(0)");

                // a controller that refuses the command (its key changed): the dialog shows what it answered, nothing runs
                standIn.CommunicationKey = "BEEF";
                // Counted here so that refusal only holds messages from this press.
                var before = loader.Messages.Count;
                press("IAccessDoorTreeNodeView", "RemoteCommand", view =>
                {
                    Ok(view);
                    // Read after OK, while the tick is still running: the new messages, with "
                    // (dialog open)" appended if the form stayed visible. The timer closes the
                    // form on its next tick.
                    refusal = string.Join("|", loader.Messages.Skip(before)) + (view.FindForm().Visible ? " (dialog open)" : "");
                });
                // press records the refusal's error as a failure; the expected one is removed, so
                // only unexpected messages remain.
                failures.Remove("IAccessDoorTreeNodeView RemoteCommand: error: Wrong communication key.");
            });

            // The failures, one per line, become the assertion message.
            Assert.True(failures.Count == 0, string.Join(Environment.NewLine, failures));
            Assert.Equal("error: Wrong communication key. (dialog open)", refusal);
            // The refused command must not appear, and the order must match the presses.
            Assert.Equal(expected, standIn.RemoteCommands);
        }

        /// <summary>
        /// Clicks the "btnOK" button on the form that holds the view.
        /// </summary>
        private static void Ok(Control view)
        {
            AutomationScreensFixture.Find<SimpleButton>(view.FindForm(), "btnOK").PerformClick();
        }

        /// <summary>
        /// Nodes that have data, are collapsed and have children, leaving out
        /// IKoneAccessVirtualControllerTreeNodeView nodes; the expand loop in the test ends once
        /// this list is empty.
        /// </summary>
        private static List<TreeListNode> Closed(TreeList list)
        {
            return list.NodesIterator.All.Where(n => n.Tag != null && !n.Expanded && n.Nodes.Count > 0
                && ((TreeNodeData)n.Tag).ViewType != typeof(Dratara.Racs.Application.Views.TreeView.IKoneAccessVirtualControllerTreeNodeView)).ToList();
        }

        /// <summary>Shows the main window with the operator logged in and runs the test on its access configuration tree.</summary>
        private void OnTree(Action<Views.AccessConfigurationTreeView, TreeList, DialogLoader> test)
        {
            // Operator 1 is logged in on the server proxy, and the IApp proxy gives the same
            // operator as CurrentOperator; both are set before the command manager and main view
            // are created.
            var services = new ServiceContainer();
            services.AddService(_fixture.ServerProxy);
            _fixture.ServerProxy.GetService<IAuthorizationService>().Login(_fixture.ServerProxy.GetService<IOperatorProxyService>().GetById(1));
            CommandPermissionCache.Init(LoggedIn.Operator, _fixture.ServerProxy.GetService<IOperatorProxyService>(), _fixture.ServerProxy.GetService<IRoleProxyService>());
            services.AddService<IApp>(new ProxyGenerator().CreateInterfaceProxyWithoutTarget<IApp>(new LoggedIn()));
            services.AddService<ICommandManager>(CommandManager.CreatorCallback(services));
            services.AddService(ViewServicesCache.SystemImageService);
            // Created only if no color service is cached yet.
            ViewServicesCache.SystemColorService = ViewServicesCache.SystemColorService ?? new Racs.Application.Services.Colors.SystemColorService();
            services.AddService(ViewServicesCache.SystemColorService);
            var loader = new DialogLoader(services);
            // Registered before the presenter manager and main view are created, so their dialogs
            // and messages go through this loader.
            services.AddService<IViewLoader>(loader);
            services.AddService<IViewPresenterManager>(new RacsViewPresenterManager(services, null));
            new MainViewPresenter(services, null).ShowView();
            loader.MainView.Show();
            AutomationScreensFixture.Pump();
            try
            {
                // The tree presenter's view is cast to the concrete view, and its private
                // "treeList" field is read through reflection for the test.
                var tree = (Views.AccessConfigurationTreeView)services.GetService<IViewPresenterManager>().GetPresenterInstance<IAccessConfigurationTreeViewPresenter>(null).View;
                test(tree, (TreeList)typeof(Dratara.Presentation.WindowsForms.TreeView.Core.TreeView).GetField("treeList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tree), loader);
            }
            finally
            {
                // Logout and closing the main window run even when the test throws.
                _fixture.ServerProxy.GetService<IAuthorizationService>().Logout();
                loader.MainView.Close();
            }
        }
    }
}
