/*
 * Lists virtual controller servers, chosen by MasterId and by whether the run parameters start
 * with the communication server prefix. Each fill loads the security modes found among the listed
 * servers and all communication servers. It then shows the communication server column only for
 * the full list. New servers are created under the listed communication server when there is one.
 * Each row reports its communication server as its parent.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The list of virtual controller servers: all of them (with their communication servers), those of one
    /// communication server (run parameters "CommunicationServerID N", as its servers' node opens it), else the one server.
    /// </summary>
    [ViewPresenter]
    public class VirtualControllerServerServerListViewPresenter : EntityListViewPresenter<IVirtualControllerServerListView, VirtualControllerServer>,
        IVirtualControllerServerListViewEvents
    {
        private const string CommunicationServerPrefix = "CommunicationServerID ";

        public VirtualControllerServerServerListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.VirtualControllerServer;

        private IVirtualControllerServerProxyService Servers => GetProxyService<IVirtualControllerServerProxyService>();

        /// <summary>
        /// Null run parameters give false. The comparison is case-sensitive.
        /// </summary>
        private bool ForCommunicationServer => ViewRunParameters?.StartsWith(CommunicationServerPrefix) == true;

        protected override IEnumerable<VirtualControllerServer> GetEntities()
        {
            // MasterId 0 lists every server.
            if (MasterId == 0)
            {
                return Servers.GetAll();
            }
            if (ForCommunicationServer)
            {
                // Here MasterId is taken as a communication server's ID.
                return Servers.GetByCommunicationServerId(MasterId);
            }
            var server = Servers.GetById(MasterId);
            // Otherwise MasterId is a server's ID. An unknown ID gives an empty array, never null.
            return server == null ? new VirtualControllerServer[0] : new[] { server };
        }

        protected override VirtualControllerServer GetEntity(int id) => Servers.GetById(id);

        protected override void FillControls(VirtualControllerServer[] servers)
        {
            // Each server contributes its one mode, and only the first item for each Value is
            // kept; for example, modes 1, 1, 3 give "1" and "3".
            ListView.FillSecurityModes(servers.SelectMany(VirtualControllerServerEditViewPresenter.GetSecurityModes)
                .GroupBy(m => m.Value).Select(g => g.First()).ToList());
            ListView.FillCommunicationServers(GetProxyService<ICommunicationServerProxyService>().GetAll());
            // The column is shown only when all servers are listed; for one communication server
            // or one server it is hidden.
            if (MasterId == 0)
            {
                ListView.ShowCommunicationServerColumn();
            }
            else
            {
                ListView.HideCommunicationServerColumn();
            }
            ListView.FillControls(servers);
        }

        protected override void DeleteEntity(VirtualControllerServer server) => Servers.Delete(server, true, false);

        protected override IAddViewPresenter CreateAddViewPresenter(out object addViewParameters)
        {
            // The add presenter gets the communication server's ID only when this list is filtered
            // by one; otherwise it gets Id 0.
            addViewParameters = new AddViewParameters { Id = ForCommunicationServer ? MasterId : 0 };
            return PresenterManager.CreatePresenterInstance<IVirtualControllerServerAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id) =>
            PresenterManager.CreatePresenterInstance<IVirtualControllerServerEditViewPresenter>(id.ToString());

        /// <summary>
        /// A server's parent is its communication server, by ID.
        /// </summary>
        protected override int ParentIdOf(VirtualControllerServer server) => server.CommunicationServerID;

        protected override bool AddedUnderParent => true;
    }
}
