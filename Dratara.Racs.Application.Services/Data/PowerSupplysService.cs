/*
 * Keeps the power supplies of access controllers and four kinds of parts under each supply:
 * control commands, function keys, inputs and outputs. All four are stored through the base part
 * helpers under the key PowerSupplyID, so they share one pattern. Assign adds a part under the
 * supply's ID, Get by ID reads one part, the plural getters list the parts keyed to a supply, and
 * Remove deletes a part checked against that supply. Update hands the stored and edited part over
 * together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Services.Data;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;
using Dratara.Racs.Domain.MainModule.Snapshots;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The power supplies of the controllers, and the inputs, outputs, function keys and control
    /// commands assigned to them.
    /// </summary>
    public class PowerSupplysService : DataService<PowerSupply>, IPowerSupplyProxyService
    {
        /// <summary>
        /// Passes the context factory to the base along with the repository and the permission
        /// collaborators. The base part helpers used below live there.
        /// </summary>
        public PowerSupplysService(IPowerSuppliesRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
        }

        /// <summary>
        /// Loads the full list through GetByControllerId and counts it in memory. The port and
        /// terminal services, by contrast, count inside the repository.
        /// </summary>
        public int Count(int accessControllerId)
        {
            return GetByControllerId(accessControllerId).Count;
        }

        /// <summary>
        /// Returns what the repository's Find yields for supplies whose AccessControllerID equals
        /// the argument.
        /// </summary>
        public IList<PowerSupply> GetByControllerId(int accessControllerId)
        {
            return Repository.Find(p => p.AccessControllerID == accessControllerId);
        }

        /// <summary>
        /// Only powerSupply.ID is read from the supply. It becomes the PowerSupplyID key under
        /// which the command is added.
        /// </summary>
        public void AssignPowerSupplyControlCommand(PowerSupply powerSupply, PowerSupplyControlCommand powerSupplyControlCommand)
        {
            AddPart("PowerSupplyID", powerSupply.ID, powerSupplyControlCommand);
        }

        /// <summary>
        /// Adds the function key as a part keyed by the supply's ID. The input and output variants
        /// below are identical except for the part type.
        /// </summary>
        public void AssignPowerSupplyFunctionKey(PowerSupply powerSupply, PowerSupplyFunctionKey powerSupplyFunctionKey)
        {
            AddPart("PowerSupplyID", powerSupply.ID, powerSupplyFunctionKey);
        }

        public void AssignPowerSupplyInput(PowerSupply powerSupply, PowerSupplyInput powerSupplyInput)
        {
            AddPart("PowerSupplyID", powerSupply.ID, powerSupplyInput);
        }

        public void AssignPowerSupplyOutput(PowerSupply powerSupply, PowerSupplyOutput powerSupplyOutput)
        {
            AddPart("PowerSupplyID", powerSupply.ID, powerSupplyOutput);
        }

        /// <summary>
        /// Reads one control command part by its own ID, with no check that it belongs to any
        /// particular supply.
        /// </summary>
        public PowerSupplyControlCommand GetPowerSupplyControlCommandById(int powerSupplyControlCommandId)
        {
            return Part<PowerSupplyControlCommand>(powerSupplyControlCommandId);
        }

        /// <summary>
        /// Despite its name, commandsNodeId is used as the PowerSupplyID value, so a supply ID must
        /// be passed.
        /// </summary>
        public IList<PowerSupplyControlCommand> GetPowerSupplyControlCommands(int commandsNodeId)
        {
            return PartsOf<PowerSupplyControlCommand>("PowerSupplyID", commandsNodeId);
        }

        public PowerSupplyFunctionKey GetPowerSupplyFunctionKeyById(int id)
        {
            return Part<PowerSupplyFunctionKey>(id);
        }

        /// <summary>
        /// Lists the function key parts whose PowerSupplyID equals the argument.
        /// </summary>
        public IList<PowerSupplyFunctionKey> GetPowerSupplyFunctionKeys(int powerSupplyId)
        {
            return PartsOf<PowerSupplyFunctionKey>("PowerSupplyID", powerSupplyId);
        }

        public PowerSupplyInput GetPowerSupplyInputById(int powerSupplyInputId)
        {
            return Part<PowerSupplyInput>(powerSupplyInputId);
        }

        /// <summary>
        /// Lists the input parts whose PowerSupplyID equals the argument.
        /// </summary>
        public IList<PowerSupplyInput> GetPowerSupplyInputs(int powerSupplyId)
        {
            return PartsOf<PowerSupplyInput>("PowerSupplyID", powerSupplyId);
        }

        public PowerSupplyOutput GetPowerSupplyOutputById(int outputId)
        {
            return Part<PowerSupplyOutput>(outputId);
        }

        /// <summary>
        /// Lists the output parts whose PowerSupplyID equals the argument.
        /// </summary>
        public IList<PowerSupplyOutput> GetPowerSupplyOutputs(int powerSupplyId)
        {
            return PartsOf<PowerSupplyOutput>("PowerSupplyID", powerSupplyId);
        }

        /// <summary>
        /// Passes the parent key and the supply's ID along with the command ID, unlike the
        /// single-argument RemovePart used for feeders.
        /// </summary>
        public void RemoveAssignedPowerSupplyControlCommand(PowerSupply powerSupply, int powerSupplyControlCommandId)
        {
            RemovePart<PowerSupplyControlCommand>("PowerSupplyID", powerSupply.ID, powerSupplyControlCommandId);
        }

        public void RemoveAssignedPowerSupplyFunctionKey(PowerSupply powerSupply, int powerSupplyFunctionKeyId)
        {
            RemovePart<PowerSupplyFunctionKey>("PowerSupplyID", powerSupply.ID, powerSupplyFunctionKeyId);
        }

        public void RemoveAssignedPowerSupplyInput(PowerSupply powerSupply, int powerSupplyInputId)
        {
            RemovePart<PowerSupplyInput>("PowerSupplyID", powerSupply.ID, powerSupplyInputId);
        }

        /// <summary>
        /// Same three-argument removal as the other parts, here for an output.
        /// </summary>
        public void RemoveAssignedPowerSupplyOutput(PowerSupply powerSupply, int powerSupplyOutputId)
        {
            RemovePart<PowerSupplyOutput>("PowerSupplyID", powerSupply.ID, powerSupplyOutputId);
        }

        /// <summary>
        /// UpdatePart receives the stored and the edited command, and clientWins decides how a
        /// conflict is treated. The other three Update methods differ only in the part type.
        /// </summary>
        public void UpdatePowerSupplyControlCommand(PowerSupplyControlCommand orginal, PowerSupplyControlCommand modified, bool clientWins)
        {
            UpdatePart(orginal, modified, clientWins);
        }

        public void UpdatePowerSupplyFunctionKey(PowerSupplyFunctionKey orginal, PowerSupplyFunctionKey modified, bool clientWins)
        {
            UpdatePart(orginal, modified, clientWins);
        }

        public void UpdatePowerSupplyInput(PowerSupplyInput orginal, PowerSupplyInput modified, bool clientWins)
        {
            UpdatePart(orginal, modified, clientWins);
        }

        public void UpdatePowerSupplyOutput(PowerSupplyOutput orginal, PowerSupplyOutput modified, bool clientWins)
        {
            UpdatePart(orginal, modified, clientWins);
        }
    }
}
