/*
 * Declares the server contract for access controllers and the child items they hold: inputs,
 * outputs, function keys, control commands, and displays with their lines. Inputs, outputs,
 * function keys and control commands share one shape. Each has a lookup by ID, a list per
 * controller, a global list, and availability lists for seven kinds of consuming object. Each also
 * has an insert under a controller ID, an update taking original and modified copies, and a delete
 * taking the owning controller, a flag and the child's ID. Reverse lookups list the objects that
 * use a given input, output or function key.
 */
using System;
using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The access controllers, with the inputs, outputs, function keys, control commands and
    /// displays they hold.
    /// </summary>
    public interface IAccessControllerProxyService
    {
        IList<AccessController> GetAll();

        IList<AccessController> GetAllListItems();

        /// <summary>
        /// Every controller, also those the operator's organization may not see (for imports).
        /// </summary>
        IList<AccessController> GetAllWithoutCheckingPermission();

        /// <summary>
        /// A controller can be fetched by its ID or by its separate global ID, each through its own
        /// method, so the two numbers must go to the matching one.
        /// </summary>
        AccessController GetById(int id);

        AccessController GetByGlobalId(int globalId);

        /// <summary>
        /// Controllers can also be listed per communication server or per network.
        /// </summary>
        IList<AccessController> GetByCommunicationServerId(int communicationServerId);

        IList<AccessController> GetByNetworkId(int networkId);

        /// <summary>
        /// The number of controllers; of the given type only when one is given.
        /// </summary>
        int Count(AccessControllerType? accessControllerType = null);

        /// <summary>
        /// Inserting takes the whole controller entity and returns an int.
        /// </summary>
        int Insert(AccessController entity);

        /// <summary>
        /// Takes the entity both as loaded and as edited, with clientWins passed alongside. The
        /// same three-argument shape recurs for inputs, outputs, function keys, control commands
        /// and displays.
        /// </summary>
        void Update(AccessController orginal, AccessController modified, bool clientWins);

        /// <summary>
        /// Deleting a controller takes two flags, autoUnlinkRelatedObjects and clientWins, both
        /// with no default, so every caller must choose them.
        /// </summary>
        void Delete(AccessController entity, bool autoUnlinkRelatedObjects, bool clientWins);

        /// <summary>
        /// The organization ID comes first and the controller ID second.
        /// </summary>
        bool HasOrganizationSufficientAccessLevel(int organizationId, int accessControllerId);

        /// <summary>
        /// Returns snapshots of one controller, selected by the given entity ID.
        /// </summary>
        IList<AccessControllerSnapshot> GetEntitySnapshots(int entityId);

        #region Inputs

        Input GetInputById(int inputId);

        IList<Input> GetInputsByControllerId(int accessControllerId);

        /// <summary>
        /// includeAssigned defaults to true. Outputs and control commands take the same optional
        /// flag, function keys have none, and GetAllDisplays takes a required includeLines flag
        /// instead.
        /// </summary>
        IList<Input> GetAllInputs(bool includeAssigned = true);

        /// <summary>
        /// One availability query per consuming kind: door, point, access zone, alarm zone,
        /// automation point, main board and power supply, each keyed by that object's ID. The
        /// output, function key and control command regions repeat the same seven.
        /// </summary>
        IList<Input> GetInputsAvaliableForAccessDoor(int accessDoorId);

        IList<Input> GetInputsAvaliableForAccessPoint(int accessPointId);

        IList<Input> GetInputsAvaliableForAccessZone(int accessZoneId);

        IList<Input> GetInputsAvaliableForAlarmZone(int alarmZoneId);

        IList<Input> GetInputsAvaliableForAutomationPoint(int automationPointId);

        IList<Input> GetInputsAvaliableForMainBoard(int mainBoardId);

        IList<Input> GetInputsAvaliableForPowerSupply(int powerSupplyId);

        /// <summary>
        /// The owning controller is given by ID, separately from the input entity, and an int is
        /// returned. Outputs, function keys, control commands and displays are inserted the same
        /// way.
        /// </summary>
        int InsertInput(int accessControllerId, Input input);

        void UpdateInput(Input orginal, Input modified, bool clientWins);

        /// <summary>
        /// The input is named by ID, but the owning controller entity must also be passed, along
        /// with autoUnlinkRelatedObjects. Unlike controller deletion, there is no clientWins flag.
        /// </summary>
        void DeleteInput(AccessController accessController, bool autoUnlinkRelatedObjects, int inputId);

        #endregion

        #region Outputs

        Output GetOutputById(int outputId);

        IList<Output> GetOutputsByControllerId(int accessControllerId);

        IList<Output> GetAllOutputs(bool includeAssigned = true);

        IList<Output> GetOutputsAvaliableForAccessDoor(int accessDoorId);

        IList<Output> GetOutputsAvaliableForAccessPoint(int accessPointId);

        IList<Output> GetOutputsAvaliableForAccessZone(int accessZoneId);

        IList<Output> GetOutputsAvaliableForAlarmZone(int alarmZoneId);

        IList<Output> GetOutputsAvaliableForAutomationPoint(int automationPointId);

        IList<Output> GetOutputsAvaliableForMainBoard(int mainBoardId);

        IList<Output> GetOutputsAvaliableForPowerSupply(int powerSupplyId);

        int InsertOutput(int accessControllerId, Output output);

        void UpdateOutput(Output orginal, Output modified, bool clientWins);

        void DeleteOutput(AccessController accessController, bool autoUnlinkRelatedObjects, int outputId);

        #endregion

        #region Function keys

        FunctionKey GetFunctionKeyById(int functionKeyId);

        IList<FunctionKey> GetFunctionKeysByControllerId(int accessControllerId);

        /// <summary>
        /// Unlike GetAllInputs and GetAllOutputs, this takes no includeAssigned flag.
        /// </summary>
        IList<FunctionKey> GetAllFunctionKeys();

        IList<FunctionKey> GetFunctionKeysAvaliableForAccessDoor(int accessDoorId);

        IList<FunctionKey> GetFunctionKeysAvaliableForAccessPoint(int accessPointId);

        IList<FunctionKey> GetFunctionKeysAvaliableForAccessZone(int accessZoneId);

        IList<FunctionKey> GetFunctionKeysAvaliableForAlarmZone(int alarmZoneId);

        IList<FunctionKey> GetFunctionKeysAvaliableForAutomationPoint(int automationPointId);

        IList<FunctionKey> GetFunctionKeysAvaliableForMainBoard(int mainBoardId);

        IList<FunctionKey> GetFunctionKeysAvaliableForPowerSupply(int powerSupplyId);

        int InsertFunctionKey(int accessControllerId, FunctionKey functionKey);

        void UpdateFunctionKey(FunctionKey orginal, FunctionKey modified, bool clientWins);

        void DeleteFunctionKey(AccessController accessController, bool autoUnlinkRelatedObjects, int functionKeyId);

        #endregion

        #region Control commands

        ControlCommand GetControlCommandById(int controlCommandId);

        IList<ControlCommand> GetControlCommandsByControllerId(int accessControllerId);

        IList<ControlCommand> GetAllControlCommands(bool includeAssigned = true);

        IList<ControlCommand> GetControlCommandsAvaliableForAccessDoor(int accessDoorId);

        IList<ControlCommand> GetControlCommandsAvaliableForAccessPoint(int accessPointId);

        IList<ControlCommand> GetControlCommandsAvaliableForAccessZone(int accessZoneId);

        IList<ControlCommand> GetControlCommandsAvaliableForAlarmZone(int alarmZoneId);

        IList<ControlCommand> GetControlCommandsAvaliableForAutomationPoint(int automationPointId);

        IList<ControlCommand> GetControlCommandsAvaliableForMainBoard(int mainBoardId);

        IList<ControlCommand> GetControlCommandsAvaliableForPowerSupply(int powerSupplyId);

        int InsertControlCommand(int accessControllerId, ControlCommand controlCommand);

        void UpdateControlCommand(ControlCommand orginal, ControlCommand modified, bool clientWins);

        /// <summary>The controller's stored capabilities, or null.</summary>
        Dratara.Domain.Common.Entities.AccessControllerCapabilities GetCapabilities(int accessControllerId);

        /// <summary>
        /// Stores the controller's capabilities in place of the ones it had.
        /// </summary>
        void UpdateCapabilities(int accessControllerId, Dratara.Domain.Common.Entities.AccessControllerCapabilities capabilities);

        /// <summary>
        /// Follows the same delete shape as the other child kinds: controller entity, unlink flag,
        /// then the control command's ID.
        /// </summary>
        void DeleteControlCommand(AccessController accessController, bool autoUnlinkRelatedObjects, int controlCommandId);

        #endregion

        #region Objects that use an input, output or function key

        /// <summary>
        /// Given one input, output or function key ID, these list the objects that use it through a
        /// function. Control commands and displays have no such reverse lookup here.
        /// </summary>
        IList<ObjectWithFunction> GetInputFunctions(int inputId);

        IList<ObjectWithFunction> GetOutputFunctions(int outputId);

        IList<ObjectWithFunction> GetFunctionKeyFunctions(int functionKeyId);

        #endregion

        #region Displays

        Display GetDisplayById(int displayId);

        IList<Display> GetDisplaysByControllerId(int accessControllerId);

        /// <summary>
        /// includeLines has no default, so each caller must decide whether display lines are
        /// wanted.
        /// </summary>
        IList<Display> GetAllDisplays(bool includeLines);

        int InsertDisplay(int accessControllerId, Display display);

        void UpdateDisplay(Display orginal, Display modified, bool clientWins);

        void DeleteDisplay(AccessController accessController, bool autoUnlinkRelatedObjects, int displayId);

        /// <summary>
        /// Display lines can be read by ID or per display and updated, but this contract has no
        /// insert or delete for them.
        /// </summary>
        DisplayLine GetDisplayLineById(int displayLineId);

        IList<DisplayLine> GetDisplayLines(int displayId);

        /// <summary>
        /// Unlike every other update here, UpdateDisplayLine takes no clientWins flag.
        /// </summary>
        void UpdateDisplayLine(DisplayLine orginal, DisplayLine modified);

        #endregion
    }
}
