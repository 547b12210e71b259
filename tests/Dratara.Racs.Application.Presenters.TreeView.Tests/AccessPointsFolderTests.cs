/*
 * Tests the root access points tree node against a fake server instead of a database. Server hands
 * out Castle DynamicProxy interface proxies, and every call on them goes to its Intercept method.
 * Intercept answers by method name from its two lists and a few fixed values, and throws on any
 * other call. The test registers the server, the app service taken from it and an image service,
 * then binds a view over a RecordingTreeView to the presenter. It expands the node and checks the
 * children the tree recorded and the count the presenter reports.
 */
using System.Collections.Generic;
using System.Linq;
using Castle.DynamicProxy;
using Dratara.Application;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Images;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Application.Tests;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.Images;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Xunit;

namespace Dratara.Racs.Application.Presenters.TreeView.Tests
{
    public class AccessPointsFolderTests
    {
        /// <summary>The server's data services (the access points and controllers it answers with) and the app's logged-in operator.</summary>
        private class Server : IServerProxy, IInterceptor
        {
            public readonly List<AccessPoint> Points = new List<AccessPoint>();
            public readonly List<AccessController> Controllers = new List<AccessController>();

            /// <summary>
            /// A new ProxyGenerator per call, but every proxy routes to this same instance, so all
            /// services share the two lists.
            /// </summary>
            public T GetService<T>() => (T)new ProxyGenerator().CreateInterfaceProxyWithoutTarget(typeof(T), this);

            public void Intercept(IInvocation invocation)
            {
                // Dispatch is by method name only, whatever the interface or arguments. GetAll and
                // Count both answer from Points, and get_CurrentOperator is the getter of the
                // operator property.
                switch (invocation.Method.Name)
                {
                    case "GetAll": invocation.ReturnValue = Points; break;
                    case "Count": invocation.ReturnValue = Points.Count; break;
                    case "get_CurrentOperator": invocation.ReturnValue = new Operator { ID = 1, Name = "admin" }; break;
                    case "GetNavigationTreeSortByField": invocation.ReturnValue = SortByField.Name; break;
                    // Single throws unless exactly one controller has the ID given as the first
                    // argument, cast to int.
                    case "GetById": invocation.ReturnValue = Controllers.Single(c => c.ID == (int)invocation.Arguments[0]); break;
                    // Any call the test did not plan for fails loudly instead of returning a
                    // default.
                    default: throw new System.NotSupportedException(invocation.Method.Name);
                }
            }
        }

        [Fact]
        public void The_access_points_folder_counts_the_points_and_lists_them_as_leaves()
        {
            var server = new Server();
            server.Controllers.Add(new AccessController { ID = 3, Name = "Gate controller" });
            server.Points.Add(new AccessPoint { ID = 5, Name = "Main entrance" });
            server.Points.Add(new AccessPoint { ID = 9, Name = "Garage" });
            var services = new ServiceContainer();
            services.AddService<IServerProxy>(server);
            services.AddService<IApp>(server.GetService<IApp>());
            services.AddService<ISystemImageService>(new VisoImageService(new LookAndFeelService()));
            // CurrentNodeId 3 matches the only controller the fake server knows.
            var tree = new RecordingTreeView { CurrentNodeId = 3 };
            var view = new RootAccessPointsTreeNodeView(tree);
            // The view is assigned in the initializer, so the presenter is bound to it before
            // OnExpand runs.
            var presenter = new RootAccessPointsTreeNodeViewPresenter(services, null) { View = view };

            view.OnExpand();

            Assert.Equal(new object[] { 5, 9 }, tree.Children.Select(n => n.Id));
            // Both points must be leaves: no child count, and the access point node view type.
            Assert.All(tree.Children, n => Assert.Equal(0, n.ChildNodesCount));
            Assert.All(tree.Children, n => Assert.Equal(typeof(IAccessPointTreeNodeView), n.ViewType));
            // Must match the two points the fake answers with through Count and GetAll.
            Assert.Equal(2, presenter.GetNodeData().ChildNodesCount);
            Assert.Null(tree.Error);
        }
    }
}
