/*
 * Reads and deletes the networks of the communication servers and manages the inputs, function
 * keys, outputs and control commands attached to each network. Tree reads set ChildrenCount by
 * counting the access controllers whose NetworkID points to the network. Delete can remove the
 * network's controllers first and can drop any exception it meets. Part operations use the base
 * DataService helpers keyed on "NetworkID", in the same pattern as the main board parts, but the
 * caller chooses clientWins on updates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Services.Data;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Common.Repositories;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Domain.MainModule.Repositories;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The networks of the communication servers (the controllers are connected to).
    /// </summary>
    public class NetworksService : DataService<Network>, INetworkProxyService
    {
        public NetworksService(INetworksRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
        }

        public IList<Network> GetByCommunicationServerId(int id)
        {
            // Filters on CommunicationServerID in the repository. These are the same rows the tree
            // read below decorates.
            return Repository.Find(n => n.CommunicationServerID == id);
        }

        /// <summary>The server's networks, each with the count of its controllers (the tree's network nodes hold them).</summary>
        public IList<Network> GetTreeListItemsByCommunicationServerId(int id)
        {
            var networks = GetByCommunicationServerId(id);
            foreach (var network in networks)
            {
                // Runs one PartsOf query per network and loads its controllers just to count them.
                // A server with 5 networks therefore costs 5 controller queries on top of the
                // network query.
                network.ChildrenCount = PartsOf<AccessController>("NetworkID", network.ID).Count();
            }
            return networks;
        }

        public override Network GetTreeListItemById(int id)
        {
            var network = base.GetTreeListItemById(id);
            if (network != null)
            {
                // The count is added only when the base finds the network. An unknown ID returns
                // null without counting.
                network.ChildrenCount = PartsOf<AccessController>("NetworkID", id).Count();
            }
            return network;
        }

        /// <summary>
        /// The network of a single-server installation: the first one stored.
        /// </summary>
        public Network GetLiteDefaultNetwork()
        {
            // Returns the first network in the order GetAll gives, or null when none is stored.
            return GetAll().FirstOrDefault();
        }

        /// <summary>
        /// Deletes the network; a deep delete takes its controllers with it. Refusals are
        /// swallowed when the caller ignores them.
        /// </summary>
        public void Delete(Network entity, bool deepDelete, bool ignoreExceptions = false)
        {
            try
            {
                if (deepDelete)
                {
                    // The store's delete check for the network runs before any controller is
                    // touched, so a check that throws leaves the controllers in place.
                    Store<Network>().CheckDelete(entity, true, true, typeof(AccessController));
                    var controllers = Store<AccessController>();
                    // Deletes every controller whose NetworkID is the network's, one at a time,
                    // before the network itself is deleted.
                    foreach (var controller in controllers.Find(c => c.NetworkID == entity.ID))
                        controllers.Delete(controller, true, true);
                }
                // Runs for both deep and shallow deletes. The deepDelete flag is passed on, and
                // the third argument is true whatever ignoreExceptions is.
                base.Delete(entity, deepDelete, true);
            }
            catch (Exception)
            {
                // With ignoreExceptions set, an exception from the check or from any delete is
                // dropped and the method returns normally. Otherwise the bare throw rethrows it
                // with its stack trace kept.
                if (!ignoreExceptions)
                    throw;
            }
        }

        #region Inputs, function keys and outputs

        /// <summary>
        /// The inputs, function keys and outputs of the network's controllers that the network itself uses, each with a function.
        /// </summary>
        public void AssignNetworkInput(Network network, NetworkInput networkInput)
        {
            // Stores the input under the network's ID using the "NetworkID" key name, which every
            // network part call here shares.
            AddPart("NetworkID", network.ID, networkInput);
        }

        public NetworkInput GetNetworkInputById(int networkInputId)
        {
            return Part<NetworkInput>(networkInputId);
        }

        public IList<NetworkInput> GetNetworkInputs(int networkId)
        {
            // Lists the inputs whose NetworkID equals the given ID.
            return PartsOf<NetworkInput>("NetworkID", networkId);
        }

        public void UpdateNetworkInput(NetworkInput orginal, NetworkInput modified, bool clientWins)
        {
            // Unlike the main board updates, clientWins comes from the caller and is passed
            // straight to UpdatePart.
            UpdatePart(orginal, modified, clientWins);
        }

        public void RemoveAssignedNetworkInput(Network network, int networkInputId)
        {
            // Needs the network as well as the input ID; RemovePart receives both together with
            // the key name.
            RemovePart<NetworkInput>("NetworkID", network.ID, networkInputId);
        }

        public void AssignNetworkFunctionKey(Network network, NetworkFunctionKey networkFunctionKey)
        {
            AddPart("NetworkID", network.ID, networkFunctionKey);
        }

        public NetworkFunctionKey GetNetworkFunctionKeyById(int networkFunctionKeyId)
        {
            return Part<NetworkFunctionKey>(networkFunctionKeyId);
        }

        public IList<NetworkFunctionKey> GetNetworkFunctionKeys(int networkId)
        {
            return PartsOf<NetworkFunctionKey>("NetworkID", networkId);
        }

        public void UpdateNetworkFunctionKey(NetworkFunctionKey orginal, NetworkFunctionKey modified, bool clientWins)
        {
            // The caller's clientWins is handed unchanged to UpdatePart, as for inputs and
            // outputs.
            UpdatePart(orginal, modified, clientWins);
        }

        public void RemoveAssignedNetworkFunctionKey(Network network, int networkFunctionKeyId)
        {
            RemovePart<NetworkFunctionKey>("NetworkID", network.ID, networkFunctionKeyId);
        }

        public void AssignNetworkOutput(Network network, NetworkOutput networkOutput)
        {
            AddPart("NetworkID", network.ID, networkOutput);
        }

        public NetworkOutput GetNetworkOutputById(int networkOutputId)
        {
            return Part<NetworkOutput>(networkOutputId);
        }

        public IList<NetworkOutput> GetNetworkOutputs(int networkId)
        {
            return PartsOf<NetworkOutput>("NetworkID", networkId);
        }

        public void UpdateNetworkOutput(NetworkOutput orginal, NetworkOutput modified, bool clientWins)
        {
            UpdatePart(orginal, modified, clientWins);
        }

        public void RemoveAssignedNetworkOutput(Network network, int networkOutputId)
        {
            // Removes the output by its ID under the network's ID and the "NetworkID" key.
            RemovePart<NetworkOutput>("NetworkID", network.ID, networkOutputId);
        }

        /// <summary>
        /// The control commands of the network's controllers that the network itself uses, each with a function.
        /// </summary>
        public void AssignNetworkControlCommand(Network network, NetworkControlCommand networkControlCommand)
        {
            // Control commands follow the same AddPart pattern as inputs, keyed on the network's
            // ID.
            AddPart("NetworkID", network.ID, networkControlCommand);
        }

        public NetworkControlCommand GetNetworkControlCommandById(int networkControlCommandId)
        {
            return Part<NetworkControlCommand>(networkControlCommandId);
        }

        public IList<NetworkControlCommand> GetNetworkControlCommands(int networkId)
        {
            return PartsOf<NetworkControlCommand>("NetworkID", networkId);
        }

        public void UpdateNetworkControlCommand(NetworkControlCommand orginal, NetworkControlCommand modified, bool clientWins)
        {
            // Passes the caller's clientWins through, like the other network part updates.
            UpdatePart(orginal, modified, clientWins);
        }

        public void RemoveAssignedNetworkControlCommand(Network network, int networkControlCommandId)
        {
            // Takes the network and the command ID and passes both, with the key name, to
            // RemovePart.
            RemovePart<NetworkControlCommand>("NetworkID", network.ID, networkControlCommandId);
        }

        #endregion
    }
}
