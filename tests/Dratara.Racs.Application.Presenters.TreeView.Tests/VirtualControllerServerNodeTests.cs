/*
 * Checks that a virtual controller server's tree node gives a POS node view only to its POS-type
 * controllers. A stub server proxy answers the presenter's one data request with two controllers.
 * The presenter loads its child data from that answer, and the test filters the child data by view
 * type.
 */
using System.Collections.Generic;
using System.Linq;
using Castle.DynamicProxy;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Images;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Application.Tests;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Services.Images;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Xunit;

namespace Dratara.Racs.Application.Presenters.TreeView.Tests
{
    public class VirtualControllerServerNodeTests
    {
        /// <summary>A server with a POS and a directory services controller.</summary>
        private class Server : IServerProxy, IInterceptor
        {
            /// <summary>
            /// Each call builds a Castle proxy of the requested interface with no target, so every
            /// method call on any service goes to Intercept below.
            /// </summary>
            public T GetService<T>() => (T)new ProxyGenerator().CreateInterfaceProxyWithoutTarget(typeof(T), this);

            public void Intercept(IInvocation invocation)
            {
                // Only this method is answered, whatever its arguments. Any other call throws, so
                // the test fails if the presenter asks the server for anything else.
                if (invocation.Method.Name != "GetByVirtualControllerServerId")
                    throw new System.NotSupportedException(invocation.Method.Name);
                invocation.ReturnValue = new List<VirtualController>
                {
                    new VirtualController { ID = 7, Type = VirtualControllerTypes.POS_VIRTUAL_CONTROLLER },
                    new VirtualController { ID = 8, Type = VirtualControllerTypes.DIRECTORY_SERVICES_VIRTUAL_CONTROLLER }
                };
            }
        }

        [Fact]
        public void A_servers_node_shows_a_pos_node_for_its_pos_controller_only()
        {
            var services = new ServiceContainer();
            services.AddService<IServerProxy>(new Server());
            services.AddService<ISystemImageService>(new VisoImageService(new LookAndFeelService()));
            var presenter = new VirtualControllerServerTreeNodeViewPresenter(services, null)
            {
                View = new VirtualControllerServerTreeNodeView(new RecordingTreeView { CurrentNodeId = 3 })
            };

            Assert.Equal(GetDataFromDatasourceResult.Success, presenter.GetChildNodesDataFromDatasource());

            // ID 7 is the POS controller and ID 8 the directory services one, so exactly one POS
            // node, with Id 7, is expected.
            Assert.Equal(new[] { 7 }, presenter.ChildNodesData.Where(n => n.ViewType == typeof(IPosVirtualControllerTreeNodeView)).Select(n => (int)n.Id));
        }
    }
}
