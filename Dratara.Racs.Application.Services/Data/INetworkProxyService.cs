/*
 * Declares the calls for networks: insert, update and delete of the network, and lookups by ID, by
 * communication server and for list or tree views. It also declares the same assign, read, update
 * and remove set for four kinds of attached item: inputs, function keys, outputs and control
 * commands. Every item Update here takes a clientWins flag, and every RemoveAssigned call takes
 * the network with the item's ID rather than the item.
 */
using System;
using System.Collections.Generic;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The networks of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface INetworkProxyService
    {
        /// <summary>
        /// Callers that leave out ignoreExceptions pass false, its default. deepDelete has no
        /// default and must always be given.
        /// </summary>
        void Delete(Network entity, bool deepDelete, bool ignoreExceptions = false);

        IList<Network> GetAllListItems();

        IList<Network> GetByCommunicationServerId(int id);

        Network GetById(int id);

        /// <summary>
        /// Takes no argument, so the implementation alone chooses which network is returned.
        /// </summary>
        Network GetLiteDefaultNetwork();

        Network GetTreeListItemById(int id);

        /// <summary>
        /// Takes the same communication server ID as GetByCommunicationServerId but returns the
        /// items in the form used for tree lists.
        /// </summary>
        IList<Network> GetTreeListItemsByCommunicationServerId(int id);

        int Insert(Network entity);

        /// <summary>
        /// Takes both the loaded copy and the edited copy, with the clientWins flag, like the item
        /// updates below.
        /// </summary>
        void Update(Network orginal, Network modified, bool clientWins);

        void AssignNetworkInput(Network network, NetworkInput networkInput);

        NetworkInput GetNetworkInputById(int networkInputId);

        IList<NetworkInput> GetNetworkInputs(int networkId);

        void UpdateNetworkInput(NetworkInput orginal, NetworkInput modified, bool clientWins);

        void RemoveAssignedNetworkInput(Network network, int networkInputId);

        void AssignNetworkFunctionKey(Network network, NetworkFunctionKey networkFunctionKey);

        NetworkFunctionKey GetNetworkFunctionKeyById(int networkFunctionKeyId);

        IList<NetworkFunctionKey> GetNetworkFunctionKeys(int networkId);

        void UpdateNetworkFunctionKey(NetworkFunctionKey orginal, NetworkFunctionKey modified, bool clientWins);

        void RemoveAssignedNetworkFunctionKey(Network network, int networkFunctionKeyId);

        void AssignNetworkOutput(Network network, NetworkOutput networkOutput);

        NetworkOutput GetNetworkOutputById(int networkOutputId);

        IList<NetworkOutput> GetNetworkOutputs(int networkId);

        void UpdateNetworkOutput(NetworkOutput orginal, NetworkOutput modified, bool clientWins);

        void RemoveAssignedNetworkOutput(Network network, int networkOutputId);

        void AssignNetworkControlCommand(Network network, NetworkControlCommand networkControlCommand);

        NetworkControlCommand GetNetworkControlCommandById(int networkControlCommandId);

        IList<NetworkControlCommand> GetNetworkControlCommands(int networkId);

        void UpdateNetworkControlCommand(NetworkControlCommand orginal, NetworkControlCommand modified, bool clientWins);

        void RemoveAssignedNetworkControlCommand(Network network, int networkControlCommandId);
    }
}
