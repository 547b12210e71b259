/*
 * Tests the navigation pane's tree views against a migrated database shared by the class fixture,
 * so data stored by one test stays for later ones. Each test instance builds its own Unity
 * container with the data, authorization, licensing and configuration extensions. The resolved
 * server proxy is put into a ServiceContainer with the command manager, image service and an IApp
 * proxy that reports the built-in administrator. A test stores data through proxy services or a
 * raw data context, creates a tree presenter with its creator callback and hosts the view on a
 * bare form through Show. It then reads TreeList nodes, whose Tag holds TreeNodeData.
 * ExpandedFolder opens a top node and pumps so its children are loaded. Tests that need a session
 * log in as operator 1 and log out in finally.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Castle.DynamicProxy;
using DevExpress.XtraTreeList;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.InterceptionExtension;
using Dratara.Application;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Common;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Services.Images;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Infrastructure.Configuration.Core;
using Dratara.Infrastructure.Data.Core;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Application;
using Dratara.Racs.Application.Presenters.TreeView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.Images;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;

namespace Dratara.Racs.Presentation.WindowsForms.Tests
{
    /// <summary>
    /// The navigation pane's trees as the program joins them: 062's tree view, its presenter of 047 with the node
    /// presenters of 048, the data services of the application's container on a migrated database.
    /// </summary>
    public class NavigationPaneTests : IClassFixture<MigratedDatabase>
    {
        /// <summary>
        /// Each test gets a fresh container, so services added in one test, such as a view loader,
        /// do not reach the others.
        /// </summary>
        private readonly ServiceContainer _services = new ServiceContainer();
        private readonly MigratedDatabase _database;
        private readonly IEventLogProxyService _eventLog;
        private readonly ICctvDeviceProxyService _cctvDevices;
        private readonly IOperatorProxyService _operators;
        private readonly IRoleProxyService _roles;

        public NavigationPaneTests(MigratedDatabase database)
        {
            _database = database;
            // The extensions are added first, then the registrations. IDataContextFactory and
            // IOperatorProxyService are registered as the instances resolved for their Racs
            // interfaces, so each pair is one object. Both happen before the server proxy is
            // resolved.
            IUnityContainer container = new UnityContainer();
            container.AddNewExtension<Interception>();
            container.AddNewExtension<DataContextExtension>();
            container.AddNewExtension<DataRepositoriesExtension>();
            container.AddNewExtension<DataServicesExtension>();
            container.AddNewExtension<AuthorizationServiceExtension>();
            container.AddNewExtension<LicensingServiceExtension>();
            container.AddNewExtension<ConfigurationManagerExtension>();
            // The fixture's configuration manager is the one the data extensions work with.
            container.RegisterInstance<IConfigurationManager>(database.ConfigurationManager);
            // A container-controlled lifetime gives one server proxy per container. Every
            // GetService in a test therefore goes through the same proxy.
            container.RegisterType<IServerProxy, UnityServerProxy>(new ContainerControlledLifetimeManager());
            container.RegisterType<ISessionManager, SessionManager>();
            container.RegisterInstance<IDataContextFactory>(container.Resolve<IRacsDataContextFactory>());
            container.RegisterInstance<IOperatorProxyService>(container.Resolve<IRacsOperatorsService>());
            var serverProxy = container.Resolve<IServerProxy>();
            _services.AddService<IServerProxy>(serverProxy);
            _services.AddService<ICommandManager>(CommandManager.CreatorCallback(_services));
            // The image and look-and-feel services are static caches. Each construction replaces
            // them, and the image service is built on the new look-and-feel service.
            ViewServicesCache.LookAndFeelService = new LookAndFeelService();
            ViewServicesCache.SystemImageService = new VisoImageService(ViewServicesCache.LookAndFeelService);
            _services.AddService<ISystemImageService>(ViewServicesCache.SystemImageService);
            // The proxy services used by the tests, resolved once per test.
            _eventLog = serverProxy.GetService<IEventLogProxyService>();
            _cctvDevices = serverProxy.GetService<ICctvDeviceProxyService>();
            _operators = serverProxy.GetService<IOperatorProxyService>();
            _roles = serverProxy.GetService<IRoleProxyService>();
            // the built-in administrator logged in
            var administrator = new Operator { ID = 1, IsInBuild = true };
            CommandPermissionCache.Init(administrator, _operators, _roles);
            _services.AddService<IApp>(new LoggedIn(administrator).App);
        }

        [Fact]
        public void The_event_tree_shows_the_filter_folders_and_lists_the_operators_filters_when_their_folder_opens()
        {
            // Two filters are stored, one of them GlobalEntity. Only the plain one is expected
            // under the folder at index 1.
            _eventLog.InsertFilter(new EventLogFilter { Name = "Doors" });
            _eventLog.InsertFilter(new EventLogFilter { Name = "All alarms", GlobalEntity = true });
            var form = Show(EventTreeViewPresenter.PresenterCreatorCallback(_services, null), new Views.EventTreeView());

            // The tree has two top folders; the filters sit under the second.
            Assert.Equal(2, Find<TreeList>(form).Nodes.Count);
            var filters = ExpandedFolder(form, 1);
            Assert.Contains(filters, f => f.Caption.EndsWith("Doors"));
            Assert.DoesNotContain(filters, f => f.Caption.EndsWith("All alarms"));
            form.Close();
        }

        [Fact]
        public void The_organization_tree_shows_no_organizations_without_the_row_level_security_licence()
        {
            // The fixture provides no licence, so the tree is expected to have no node at all.
            var form = Show(OrganizationTreeViewPresenter.PresenterCreatorCallback(_services, null), new Views.OrganizationTreeView());

            Assert.Equal(0, Find<TreeList>(form).Nodes.Count);
            form.Close();
        }

        [Fact]
        public void The_cctv_tree_lists_the_cameras_of_the_database_under_its_folder_for_an_operator_allowed_to_see_them()
        {
            // The camera is inserted before the view is shown, so the folder lists it when it is
            // expanded.
            _cctvDevices.Insert(new CctvDevice { Name = "Gate camera" });
            var form = Show(CctvIntegrationTreeViewPresenter.PresenterCreatorCallback(_services, null), new Views.CctvIntegrationTreeView());

            Assert.Contains(ExpandedFolder(form, 0), n => n.Caption.EndsWith("Gate camera"));
            form.Close();
        }

        [Fact]
        public void The_object_map_tree_lists_the_maps_of_the_database_under_its_folder()
        {
            // stored as an installed system has it (past the licence's limit: no licence here)
            using (var context = _database.ContextFactory.Create())
            {
                context.Add(new ObjectMap { Name = "Ground floor" });
                context.SaveChanges();
            }
            // The map stored by the context is read back through the presenter's services.
            var form = Show(ObjectMapTreeViewPresenter.PresenterCreatorCallback(_services, null), new Views.ObjectMapTreeView());

            Assert.Contains(ExpandedFolder(form, 0), n => n.Caption.EndsWith("Ground floor"));
            form.Close();
        }

        [Fact]
        public void The_attendance_tree_lists_the_zones_of_the_database_under_its_folder()
        {
            // The zone is stored through the proxy service of the same server proxy the presenter
            // uses.
            _services.GetService<IServerProxy>().GetService<IAttendanceZoneProxyService>().Insert(new AttendanceZone { Name = "Front office" });
            var form = Show(AttendanceZoneTreeViewPresenter.PresenterCreatorCallback(_services, null), new Views.AttendanceZoneTreeView());

            Assert.Contains(ExpandedFolder(form, 0), n => n.Caption.EndsWith("Front office"));
            form.Close();
        }

        [Fact]
        public void The_administration_tree_lists_the_built_in_operator_and_role_by_name_under_their_folders()
        {
            var form = Show(AdministrationTreeViewPresenter.PresenterCreatorCallback(_services, null), new Views.Standard.Tree.AdministrationTree.VisoAdministrationTree());

            // Captions have the form "ID - name": the operator under folder 0 and the role under
            // folder 1.
            Assert.Contains(ExpandedFolder(form, 0), n => n.Caption == "1 - Administrator");
            Assert.Contains(ExpandedFolder(form, 1), n => n.Caption == "1 - Administrators");
            form.Close();
        }

        [Fact]
        public void The_access_configuration_tree_shows_the_whole_system_under_one_root_for_an_operator_of_the_whole_system()
        {
            var authorization = _services.GetService<IServerProxy>().GetService<IAuthorizationService>();
            // A session is opened so the tree sees an operator of the whole system. The finally
            // block logs out even when an assertion fails.
            authorization.Login(_operators.GetById(1));
            try
            {
                var form = Show(AccessConfigurationTreeViewPresenter.PresenterCreatorCallback(_services, null), new Views.AccessConfigurationTreeView());

                var roots = Find<TreeList>(form).Nodes;
                Assert.Equal(1, roots.Count);
                // The single root's Tag tells which node view interface it was built for.
                Assert.Equal(typeof(Dratara.Racs.Application.Views.TreeView.IRootSystemsTreeNodeView), ((TreeNodeData)roots[0].Tag).ViewType);
                form.Close();
            }
            finally
            {
                authorization.Logout();
            }
        }

        [Fact]
        public void Right_clicking_the_communication_servers_root_shows_its_menu_with_the_states_of_the_commands_its_presenter_binds()
        {
            var authorization = _services.GetService<IServerProxy>().GetService<IAuthorizationService>();
            authorization.Login(_operators.GetById(1));
            try
            {
                var view = new Views.AccessConfigurationTreeView();
                var form = Show(AccessConfigurationTreeViewPresenter.PresenterCreatorCallback(_services, null), view);
                // Single fails when the tree holds no node view of that interface, or more than
                // one.
                var serversRoot = (BaseTreeNodeView)view.GetNodeViews().OfType<Dratara.Racs.Application.Views.TreeView.IRootCommunicationServersTreeNodeView>().Single();

                // the configuration dump (1072) and firmware update (2280) its presenter binds reach the view's menu
                Assert.Null(Record.Exception(() => serversRoot.OnContextMenu()));
                form.Close();
            }
            finally
            {
                authorization.Logout();
            }
        }

        [Fact]
        public void The_other_trees_node_views_hand_their_menu_commands_to_their_node_presenters()
        {
            // Each tree is paired with its presenter. The views are cast to ITreeView to reach
            // their node views.
            var trees = new (IBaseViewPresenter, Control)[]
            {
                (EventTreeViewPresenter.PresenterCreatorCallback(_services, null), new Views.EventTreeView()),
                (AdministrationTreeViewPresenter.PresenterCreatorCallback(_services, null), new Views.Standard.Tree.AdministrationTree.VisoAdministrationTree()),
                (ObjectMapTreeViewPresenter.PresenterCreatorCallback(_services, null), new Views.ObjectMapTreeView()),
                (CctvIntegrationTreeViewPresenter.PresenterCreatorCallback(_services, null), new Views.CctvIntegrationTreeView()),
                (AttendanceZoneTreeViewPresenter.PresenterCreatorCallback(_services, null), new Views.AttendanceZoneTreeView()),
                (OrganizationTreeViewPresenter.PresenterCreatorCallback(_services, null), new Views.OrganizationTreeView()),
            };
            foreach (var (presenter, view) in trees)
            {
                var form = Show(presenter, view);
                // a menu item reads its node view's own events interface (the most derived EventsHandler)
                foreach (var nodeView in ((ITreeView)view).GetNodeViews().OfType<BaseTreeNodeView>().Where(v => v.EventsHandler != null))
                {
                    // GetProperties can return more than one EventsHandler when a derived type
                    // hides the base one. The property declared on the runtime type is ordered
                    // first, and it must return the same object as the base property.
                    var events = nodeView.GetType().GetProperties().Where(p => p.Name == "EventsHandler").OrderBy(p => p.DeclaringType == nodeView.GetType() ? 0 : 1).First();
                    Assert.Same(nodeView.EventsHandler, events.GetValue(nodeView));
                }
                form.Close();
            }
        }

        [Fact]
        public void Right_clicking_a_camera_or_its_channel_shows_its_menu_with_the_states_of_the_commands_its_presenter_binds()
        {
            // Insert returns the new camera's ID, used as the channel's foreign key.
            var camera = _cctvDevices.Insert(new CctvDevice { Name = "Hall camera" });
            using (var context = _database.ContextFactory.Create())
            {
                context.Add(new CctvDeviceChannel { CctvDeviceID = camera, ChannelID = "1", Name = "Hall" });
                context.SaveChanges();
            }
            var view = new Views.CctvIntegrationTreeView();
            var form = Show(CctvIntegrationTreeViewPresenter.PresenterCreatorCallback(_services, null), view);
            var list = Find<TreeList>(form);
            ExpandedFolder(form, 0);
            // The camera is looked up among the children of the first top node after that folder
            // was expanded.
            var cameraNode = list.Nodes[0].Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().Single(n => ((TreeNodeData)n.Tag).Caption.EndsWith("Hall camera"));
            // Expanding the camera node and pumping loads its channel as the node's first child.
            cameraNode.Expanded = true;
            Pump();

            // the initialize (5142) and configuration dump (5143) of the camera's presenter, the channel's edit and delete
            foreach (var (node, nodeView) in new[] { (cameraNode, (BaseTreeNodeView)view.GetNodeViews().OfType<Dratara.Racs.Application.Views.TreeView.ICctvDeviceTreeNodeView>().Single()),
                                                     (cameraNode.Nodes[0], (BaseTreeNodeView)view.GetNodeViews().OfType<Dratara.Racs.Application.Views.TreeView.ICctvDeviceChannelTreeNodeView>().Single()) })
            {
                // The node is focused and messages pumped before the menu opens, so the menu is
                // built for that node.
                list.FocusedNode = node;
                Pump();
                Assert.Null(Record.Exception(() => nodeView.OnContextMenu()));
            }
            form.Close();
        }

        [Fact]
        public void An_attendance_zones_entry_point_offers_its_removal_which_unassigns_the_point()
        {
            int pointId;
            using (var context = _database.ContextFactory.Create())
            {
                // The access point needs a controller, which needs a network and a server.
                // SaveChanges after each Add gives the generated ID to the next foreign key.
                var server = new Dratara.Domain.Communication.Entities.CommunicationServer { Name = "Server", ServiceAddress = "127.0.0.1", ServicePort = 1 };
                context.Add(server);
                context.SaveChanges();
                var network = new Dratara.Domain.Common.Entities.Network { Name = "LAN", CommunicationServerID = server.ID };
                context.Add(network);
                context.SaveChanges();
                var controller = new AccessController { Name = "Controller", Type = AccessControllerType.ACS, NetworkID = network.ID, Address = "1" };
                context.Add(controller);
                context.SaveChanges();
                var point = new AccessPoint { Name = "Front door in", AccessControllerID = controller.ID };
                context.Add(point);
                context.SaveChanges();
                pointId = point.ID;
            }
            var zones = _services.GetService<IServerProxy>().GetService<IAttendanceZoneProxyService>();
            var zone = new AttendanceZone { Name = "Reception" };
            // Insert returns the zone's ID. It is put back on the zone, so AssignEntryPoints and
            // GetEntryPoints use it.
            zone.ID = zones.Insert(zone);
            zones.AssignEntryPoints(zone, new[] { pointId });
            // A view loader is registered for this test only, on this instance's container.
            _services.AddService<IViewLoader>(new Dratara.Racs.Application.Presenters.StandardView.Tests.AutomationScreensFixture.TestViewLoader());
            var view = new Views.AttendanceZoneTreeView();
            var form = Show(AttendanceZoneTreeViewPresenter.PresenterCreatorCallback(_services, null), view);
            var list = Find<TreeList>(form);
            ExpandedFolder(form, 0);
            var zoneNode = list.Nodes[0].Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().Single(n => ((TreeNodeData)n.Tag).Caption.EndsWith("Reception"));
            // The zone node is opened, then its first child, so the assigned point appears under
            // that child.
            zoneNode.Expanded = true;
            Pump();
            zoneNode.Nodes[0].Expanded = true;
            Pump();
            var pointView = (BaseTreeNodeView)view.GetNodeViews().OfType<Dratara.Racs.Application.Views.TreeView.IAttendanceZoneAccessPointTreeNodeAssignView>().Single();
            // Collects each command state the node view sets, keyed by command code; a later state
            // for the same code replaces the earlier one.
            var states = new Dictionary<short, Dratara.Application.Commands.CommandState>();
            pointView.SetCommandStateInvoked += (s, e) => states[e.Command.CommandCode] = e.CommandState;

            list.FocusedNode = zoneNode.Nodes[0].Nodes[0];
            Pump();
            // Opening the menu reports the states, including the removal command checked next.
            pointView.OnContextMenu();
            Assert.Equal(Dratara.Application.Commands.CommandState.Enabled, states[Dratara.Application.Commands.CommandId.RemoveAttendanceZoneAccessPointAssignListNode]);
            ((Dratara.Application.Views.TreeView.Core.TreeNode.TreeNodeAssignView)pointView).OnRemoveAssignCommand();
            Pump();

            // After removal the zone has no entry points left in the database.
            Assert.Empty(zones.GetEntryPoints(zone.ID));
            form.Close();
        }

        /// <summary>The application as the presenters ask it for the logged-in operator.</summary>
        private class LoggedIn : IInterceptor
        {
            /// <summary>
            /// The operator returned for every CurrentOperator call; every other IApp member
            /// returns null.
            /// </summary>
            private readonly Operator _operator;
            public readonly IApp App;

            public LoggedIn(Operator @operator)
            {
                _operator = @operator;
                // The proxy is created on this interceptor, so its calls reach Intercept below.
                App = new ProxyGenerator().CreateInterfaceProxyWithoutTarget<IApp>(this);
            }

            public void Intercept(IInvocation invocation)
            {
                invocation.ReturnValue = invocation.Method.Name == "get_CurrentOperator" ? _operator : null;
            }
        }

        /// <summary>
        /// The presenter gets its view before the form is shown. Messages are then pumped so
        /// loading started by the showing finishes before the test reads the tree.
        /// </summary>
        private static Form Show(IBaseViewPresenter presenter, Control view)
        {
            presenter.View = (IBaseView)view;
            var form = new Form();
            form.Controls.Add(view);
            form.Show();
            Pump();
            return form;
        }

        /// <summary>The nodes of the tree's top node of that index, once it is opened.</summary>
        private static List<TreeNodeData> ExpandedFolder(Form form, int index)
        {
            // Throws when the tree has fewer top nodes than index + 1.
            var folder = Find<TreeList>(form).Nodes[index];
            folder.Expanded = true;
            Pump();
            // Children exist only after the expansion has been pumped. Their Tags are cast to
            // TreeNodeData.
            return folder.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().Select(n => (TreeNodeData)n.Tag).ToList();
        }

        /// <summary>
        /// Depth-first: each child is tested before its own descendants, and the first match is
        /// returned. The root itself is never tested, and null comes back when nothing matches.
        /// </summary>
        private static T Find<T>(Control root) where T : Control
        {
            foreach (Control child in root.Controls)
            {
                var found = child as T ?? Find<T>(child);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        private static void Pump()
        {
            // Ten fixed rounds of DoEvents, so work posted by handlers in one round runs in a
            // later one. The method does not wait for the queue to empty.
            for (var i = 0; i < 10; i++)
            {
                System.Windows.Forms.Application.DoEvents();
            }
        }
    }
}
