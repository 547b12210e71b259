/*
 * Supplies the rows of a network list whose scope comes from MasterDetailsViewParameters: all
 * networks, the networks of one communication server, or a single network. The same parameters
 * also decide whether the communication server column is shown and which server a new network is
 * added under. Three commands open dialogs for the focused row (controller discovery,
 * configuration synchronization and firmware update). Each looks the row up again by SelectedRowId
 * and does nothing when no row is focused or the network is gone.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The list of networks: all of them (with their communication servers), those of the communication
    /// server MasterDetailsViewParameters.Id when the view runs for a server's networks (its caption ends
    /// with the networks' plural name, as the server's networks node opens it), else the one network.
    /// </summary>
    [ViewPresenter]
    public class NetworkListViewPresenter : EntityListViewPresenter<INetworkListView, Network>, INetworkListViewEvents
    {
        public NetworkListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Network;

        private INetworkProxyService Networks
        {
            // Fetched through GetProxyService on each access rather than stored.
            get { return GetProxyService<INetworkProxyService>(); }
        }

        private bool ForCommunicationServer
        {
            // Example: a caption that ends in "_" followed by the plural network name gives true;
            // null parameters or a null caption make the comparison null, which gives false.
            get { return MasterDetailsViewParameters?.Caption?.EndsWith("_" + SystemObjectNames.NetworkPlural) == true; }
        }

        protected override IEnumerable<Network> GetEntities()
        {
            // Missing parameters count as id 0, which lists every network.
            var id = MasterDetailsViewParameters?.Id ?? 0;
            if (id == 0)
            {
                return Networks.GetAllListItems();
            }
            // A nonzero id counts as a server id only when the caption test passes; otherwise it
            // is read as a network id.
            if (ForCommunicationServer)
            {
                return Networks.GetByCommunicationServerId(id);
            }
            var network = Networks.GetById(id);
            // An id with no network gives an empty list rather than a list holding null.
            return network == null ? new Network[0] : new[] { network };
        }

        protected override Network GetEntity(int id)
        {
            return Networks.GetById(id);
        }

        protected override void FillControls(Network[] networks)
        {
            // Time zones come from the edit presenter's static helper, so the list and the edit
            // dialog show the same names.
            ListView.FillTimeZones(NetworkEditViewPresenter.GetTimeZones());
            ListView.FillCommunicationServers(GetProxyService<ICommunicationServerProxyService>().GetAll());
            // The server column is shown only for the unscoped list; a server's list or a single
            // network has at most one server, so the column is hidden there.
            if ((MasterDetailsViewParameters?.Id ?? 0) == 0)
            {
                ListView.ShowCommunicationServerColumn();
            }
            else
            {
                ListView.HideCommunicationServerColumn();
            }
            ListView.FillControls(networks);
        }

        protected override IAddViewPresenter CreateAddViewPresenter(out object addViewParameters)
        {
            // A new network opened from a server's list gets that server's id; in every other case
            // Id is 0.
            addViewParameters = new AddViewParameters { Id = ForCommunicationServer ? MasterDetailsViewParameters.Id : 0 };
            return PresenterManager.CreatePresenterInstance<INetworkAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            return PresenterManager.CreatePresenterInstance<INetworkEditViewPresenter>(id.ToString());
        }

        protected override void DeleteEntity(Network network)
        {
            Networks.Delete(network, true);
        }

        /// <summary>Opens the controller search on the focused network's communication server.</summary>
        public void OnEnrollDevicesCommand()
        {
            // Rebuilds the network from the selected row id, converted with Convert.ToInt32; no
            // selection, or a row that no longer loads, shows no dialog.
            var network = SelectedRowId == null ? null : GetEntity(Convert.ToInt32(SelectedRowId));
            if (network != null)
            {
                // A null CommunicationServerID becomes 0; the network's ID travels in Id, and the
                // result callback does nothing.
                PresenterManager.CreatePresenterInstance<IAccessControllerDiscoveryViewPresenter>().ShowDialog(result => { },
                    new AccessControllerDiscoveryViewParameters(network.CommunicationServerID.GetValueOrDefault(), true) { Id = network.ID }, View);
            }
        }

        public void OnSendConfigurationDumpCommand()
        {
            var network = SelectedRowId == null ? null : GetEntity(Convert.ToInt32(SelectedRowId));
            if (network != null)
            {
                // The synchronization dialog gets the network's ID with AccessController as
                // ObjectType and the selected-controller parameter type.
                PresenterManager.CreatePresenterInstance<ISynchronizationMasterDetailsViewPresenter>().ShowDialog(result => { },
                    new SynchronizationMasterDetailsViewParameters
                    {
                        ParametersType = ConfigSynchronizationViewParameterType.JustForSelectedController,
                        ObjectType = SystemObject.AccessController,
                        Id = network.ID
                    }, View);
            }
        }

        public void OnUpdateFirmwareCommand()
        {
            var network = SelectedRowId == null ? null : GetEntity(Convert.ToInt32(SelectedRowId));
            if (network != null)
            {
                // The firmware dialog gets the network as ObjectType and its ID as ObjectId, and
                // the result callback does nothing.
                PresenterManager.CreatePresenterInstance<IAccessControllerUpdateFirmwareListViewPresenter>().ShowDialog(result => { },
                    new AccessControllerUpdateFirmwareListViewParameters
                    {
                        ParametersType = AccessControllerUpdateFirmwareListViewParameterType.JustForSelectedController,
                        ObjectType = SystemObject.Network,
                        ObjectId = network.ID
                    }, View);
            }
        }

        /// <summary>
        /// A network without a communication server reports parent 0.
        /// </summary>
        protected override int ParentIdOf(Network network) => network.CommunicationServerID ?? 0;

        protected override bool AddedUnderParent => true;
    }
}
