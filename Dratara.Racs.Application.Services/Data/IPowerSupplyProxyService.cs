/*
 * Declares the calls for power supplies: insert, update, delete, count and lookups of the supply,
 * and the assign, read, update and remove set for its control commands, function keys, inputs and
 * outputs. It extends IPowerSupplysService, which adds GetTreeListItemById and already declares
 * GetById, GetPowerSupplyInputs and GetPowerSupplyOutputs with the signatures repeated here. One
 * public method in an implementing class therefore serves both declarations of each. Every item
 * Update takes a clientWins flag.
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
    /// The power supply of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface IPowerSupplyProxyService : IPowerSupplysService
    {
        void AssignPowerSupplyControlCommand(PowerSupply powerSupply, PowerSupplyControlCommand powerSupplyControlCommand);

        void AssignPowerSupplyFunctionKey(PowerSupply powerSupply, PowerSupplyFunctionKey powerSupplyFunctionKey);

        void AssignPowerSupplyInput(PowerSupply powerSupply, PowerSupplyInput powerSupplyInput);

        void AssignPowerSupplyOutput(PowerSupply powerSupply, PowerSupplyOutput powerSupplyOutput);

        /// <summary>
        /// Counts by the access controller's ID, the same key that GetByControllerId takes.
        /// </summary>
        int Count(int accessControllerId);

        void Delete(PowerSupply entity, bool autoUnlinkRelatedObjects, bool clientWins);

        IList<PowerSupply> GetAll();

        IList<PowerSupply> GetAllListItems();

        IList<PowerSupply> GetByControllerId(int accessControllerId);

        PowerSupply GetById(int id);

        PowerSupply GetListItemById(int id);

        PowerSupplyControlCommand GetPowerSupplyControlCommandById(int powerSupplyControlCommandId);

        /// <summary>
        /// The argument is named commandsNodeId, where the sibling item lists take a powerSupplyId.
        /// </summary>
        IList<PowerSupplyControlCommand> GetPowerSupplyControlCommands(int commandsNodeId);

        PowerSupplyFunctionKey GetPowerSupplyFunctionKeyById(int id);

        IList<PowerSupplyFunctionKey> GetPowerSupplyFunctionKeys(int powerSupplyId);

        PowerSupplyInput GetPowerSupplyInputById(int powerSupplyInputId);

        IList<PowerSupplyInput> GetPowerSupplyInputs(int powerSupplyId);

        PowerSupplyOutput GetPowerSupplyOutputById(int outputId);

        IList<PowerSupplyOutput> GetPowerSupplyOutputs(int powerSupplyId);

        int Insert(PowerSupply entity);

        /// <summary>
        /// Removal needs only the item's ID alongside the supply, whereas the Assign calls above
        /// take the whole item.
        /// </summary>
        void RemoveAssignedPowerSupplyControlCommand(PowerSupply powerSupply, int powerSupplyControlCommandId);

        void RemoveAssignedPowerSupplyFunctionKey(PowerSupply powerSupply, int powerSupplyFunctionKeyId);

        void RemoveAssignedPowerSupplyInput(PowerSupply powerSupply, int powerSupplyInputId);

        void RemoveAssignedPowerSupplyOutput(PowerSupply powerSupply, int powerSupplyOutputId);

        /// <summary>
        /// The caller passes the copy it loaded, its edited copy and the clientWins flag.
        /// </summary>
        void Update(PowerSupply orginal, PowerSupply modified, bool clientWins);

        void UpdatePowerSupplyControlCommand(PowerSupplyControlCommand orginal, PowerSupplyControlCommand modified, bool clientWins);

        void UpdatePowerSupplyFunctionKey(PowerSupplyFunctionKey orginal, PowerSupplyFunctionKey modified, bool clientWins);

        void UpdatePowerSupplyInput(PowerSupplyInput orginal, PowerSupplyInput modified, bool clientWins);

        void UpdatePowerSupplyOutput(PowerSupplyOutput orginal, PowerSupplyOutput modified, bool clientWins);
    }
}
