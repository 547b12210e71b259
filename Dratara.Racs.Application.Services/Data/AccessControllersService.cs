/*
 * Serves the access controllers and the parts that hang off them, using generic helpers that find
 * parts by their controller link. For each part kind, assignments are read from seven link tables,
 * one per owner kind, into a single map from part ID to owner ID and owner name. That map drives
 * two things: the "available for" lists, which keep only a controller's parts assigned to nothing,
 * and the BelongsTo fields that the "all" lists fill by reflection. The per-owner reads behind
 * these lists take whole tables each time and cache nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Services.Data;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;
using Dratara.Racs.Domain.MainModule.Snapshots;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The access controllers and what they hold: inputs, outputs, function keys and control
    /// commands (each assigned to at most one door, point, zone, alarm zone, automation point,
    /// main board or power supply of its controller), displays and their lines.
    /// </summary>
    public class AccessControllersService : DataService<AccessController>, IAccessControllerProxyService
    {
        /// <summary>
        /// This name is used both as a column for store look-ups and as a property read by
        /// reflection on owner types. Every owner type given to ControllerOf must therefore have a
        /// property with this name.
        /// </summary>
        private const string ControllerKey = "AccessControllerID";

        public AccessControllersService(IAccessControllersRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
        }

        public IList<AccessController> GetAllWithoutCheckingPermission()
        {
            return GetAll();
        }

        public IList<AccessController> GetByCommunicationServerId(int communicationServerId)
        {
            // Controllers link to a network, not to a server. So the IDs of the server's networks
            // are gathered into a set first, and controllers with no network never match.
            var networks = new HashSet<int>(Store<Network>().FindBy("CommunicationServerID", communicationServerId).Select(n => n.ID));
            return GetAll().Where(c => c.NetworkID.HasValue && networks.Contains(c.NetworkID.Value)).ToList();
        }

        public IList<AccessController> GetByNetworkId(int networkId)
        {
            // Controllers with no network never match, because a null NetworkID is unequal to any
            // int.
            return Repository.Find(c => c.NetworkID == networkId);
        }

        /// <summary>
        /// The number of controllers; of the given type only when one is given.
        /// </summary>
        public int Count(AccessControllerType? accessControllerType = null)
        {
            if (accessControllerType == null)
                return base.Count();
            // Controllers with no controller type are skipped. The rest match when their type's
            // Type equals the requested value, compared with object Equals.
            return GetAll().Count(c => c.ControllerType != null && Equals(c.ControllerType.Type, accessControllerType.Value));
        }

        #region Inputs

        public Input GetInputById(int inputId)
        {
            return Part<Input>(inputId);
        }

        public IList<Input> GetInputsByControllerId(int accessControllerId)
        {
            return PartsOf<Input>(ControllerKey, accessControllerId);
        }

        /// <summary>
        /// Every input of the controllers; with includeAssigned, each tells the object it is
        /// assigned to.
        /// </summary>
        public IList<Input> GetAllInputs(bool includeAssigned = true)
        {
            // Reads every input. Only when includeAssigned is true does it build the assignment
            // map and write each assigned input's owner ID and name into it. Inputs that are not
            // in the map keep what the store gave them.
            var all = Store<Input>().GetAll();
            if (includeAssigned)
                FillBelongsTo(all, AssignedInputs());
            return all;
        }

        public IList<Input> GetInputsAvaliableForAccessDoor(int accessDoorId)
        {
            // An unknown door gives null from ControllerOf, and Available then returns an empty
            // list. Otherwise the result is the door's controller's inputs minus every input
            // assigned to any object, including this door itself. For example, if controller 4 has
            // inputs 10, 11 and 12 and input 11 is linked to an alarm zone, a door of controller 4
            // is offered 10 and 12.
            return Available<Input>(ControllerOf<AccessDoor>(accessDoorId), AssignedInputs());
        }

        public IList<Input> GetInputsAvaliableForAccessPoint(int accessPointId)
        {
            return Available<Input>(ControllerOf<AccessPoint>(accessPointId), AssignedInputs());
        }

        public IList<Input> GetInputsAvaliableForAccessZone(int accessZoneId)
        {
            return Available<Input>(ControllerOf<AccessZone>(accessZoneId), AssignedInputs());
        }

        public IList<Input> GetInputsAvaliableForAlarmZone(int alarmZoneId)
        {
            return Available<Input>(ControllerOf<AlarmZone>(alarmZoneId), AssignedInputs());
        }

        public IList<Input> GetInputsAvaliableForAutomationPoint(int automationPointId)
        {
            return Available<Input>(ControllerOf<AutomationPoint>(automationPointId), AssignedInputs());
        }

        public IList<Input> GetInputsAvaliableForMainBoard(int mainBoardId)
        {
            return Available<Input>(ControllerOf<MainBoard>(mainBoardId), AssignedInputs());
        }

        public IList<Input> GetInputsAvaliableForPowerSupply(int powerSupplyId)
        {
            return Available<Input>(ControllerOf<PowerSupply>(powerSupplyId), AssignedInputs());
        }

        public int InsertInput(int accessControllerId, Input input)
        {
            return AddPart(ControllerKey, accessControllerId, input);
        }

        public void UpdateInput(Input orginal, Input modified, bool clientWins)
        {
            UpdatePart(orginal, modified, clientWins);
        }

        public void DeleteInput(AccessController accessController, bool autoUnlinkRelatedObjects, int inputId)
        {
            DeletePart<Input>(accessController.ID, autoUnlinkRelatedObjects, inputId);
        }

        /// <summary>
        /// The IDs of the inputs assigned to an object, with that object's ID and name.
        /// </summary>
        private Dictionary<int, Tuple<int, string>> AssignedInputs()
        {
            // Later tables overwrite earlier ones for the same input ID, so if an input appears in
            // two link tables, the one read last wins. For example, input 5 linked to door 2 and
            // to power supply 9 maps to (9, the power supply's name).
            var assigned = new Dictionary<int, Tuple<int, string>>();
            Assign(assigned, Store<AccessDoorInput>().GetAll().Select(p => Tuple.Create(p.InputID, p.AccessDoorID)), Names<AccessDoor>());
            Assign(assigned, Store<AccessPointInput>().GetAll().Select(p => Tuple.Create(p.InputID, p.AccessPointID)), Names<AccessPoint>());
            Assign(assigned, Store<AccessZoneInput>().GetAll().Select(p => Tuple.Create(p.InputID, p.AccessZoneID)), Names<AccessZone>());
            Assign(assigned, Store<AlarmZoneInput>().GetAll().Select(p => Tuple.Create(p.InputID, p.AlarmZoneID)), Names<AlarmZone>());
            Assign(assigned, Store<AutomationPointInput>().GetAll().Select(p => Tuple.Create(p.InputID, p.AutomationPointID)), Names<AutomationPoint>());
            Assign(assigned, Store<MainBoardInput>().GetAll().Select(p => Tuple.Create(p.InputID, p.MainBoardID)), Names<MainBoard>());
            Assign(assigned, Store<PowerSupplyInput>().GetAll().Select(p => Tuple.Create(p.InputID, p.PowerSupplyID)), Names<PowerSupply>());
            return assigned;
        }

        #endregion

        #region Outputs

        public Output GetOutputById(int outputId)
        {
            return Part<Output>(outputId);
        }

        public IList<Output> GetOutputsByControllerId(int accessControllerId)
        {
            return PartsOf<Output>(ControllerKey, accessControllerId);
        }

        /// <summary>
        /// Every output of the controllers; with includeAssigned, each tells the object it is
        /// assigned to.
        /// </summary>
        public IList<Output> GetAllOutputs(bool includeAssigned = true)
        {
            var all = Store<Output>().GetAll();
            // As with inputs, passing false skips all fourteen whole-table reads: seven link
            // tables and seven name tables.
            if (includeAssigned)
                FillBelongsTo(all, AssignedOutputs());
            return all;
        }

        public IList<Output> GetOutputsAvaliableForAccessDoor(int accessDoorId)
        {
            // Follows the same rule as for inputs: an empty list for an unknown door, otherwise
            // the controller's outputs assigned to no object of any kind.
            return Available<Output>(ControllerOf<AccessDoor>(accessDoorId), AssignedOutputs());
        }

        public IList<Output> GetOutputsAvaliableForAccessPoint(int accessPointId)
        {
            return Available<Output>(ControllerOf<AccessPoint>(accessPointId), AssignedOutputs());
        }

        public IList<Output> GetOutputsAvaliableForAccessZone(int accessZoneId)
        {
            return Available<Output>(ControllerOf<AccessZone>(accessZoneId), AssignedOutputs());
        }

        public IList<Output> GetOutputsAvaliableForAlarmZone(int alarmZoneId)
        {
            return Available<Output>(ControllerOf<AlarmZone>(alarmZoneId), AssignedOutputs());
        }

        public IList<Output> GetOutputsAvaliableForAutomationPoint(int automationPointId)
        {
            return Available<Output>(ControllerOf<AutomationPoint>(automationPointId), AssignedOutputs());
        }

        public IList<Output> GetOutputsAvaliableForMainBoard(int mainBoardId)
        {
            return Available<Output>(ControllerOf<MainBoard>(mainBoardId), AssignedOutputs());
        }

        public IList<Output> GetOutputsAvaliableForPowerSupply(int powerSupplyId)
        {
            return Available<Output>(ControllerOf<PowerSupply>(powerSupplyId), AssignedOutputs());
        }

        public int InsertOutput(int accessControllerId, Output output)
        {
            return AddPart(ControllerKey, accessControllerId, output);
        }

        public void UpdateOutput(Output orginal, Output modified, bool clientWins)
        {
            UpdatePart(orginal, modified, clientWins);
        }

        public void DeleteOutput(AccessController accessController, bool autoUnlinkRelatedObjects, int outputId)
        {
            DeletePart<Output>(accessController.ID, autoUnlinkRelatedObjects, outputId);
        }

        /// <summary>
        /// The IDs of the outputs assigned to an object, with that object's ID and name.
        /// </summary>
        private Dictionary<int, Tuple<int, string>> AssignedOutputs()
        {
            // Built like the input map, so a link read later replaces an earlier one for the same
            // output.
            var assigned = new Dictionary<int, Tuple<int, string>>();
            Assign(assigned, Store<AccessDoorOutput>().GetAll().Select(p => Tuple.Create(p.OutputID, p.AccessDoorID)), Names<AccessDoor>());
            Assign(assigned, Store<AccessPointOutput>().GetAll().Select(p => Tuple.Create(p.OutputID, p.AccessPointID)), Names<AccessPoint>());
            Assign(assigned, Store<AccessZoneOutput>().GetAll().Select(p => Tuple.Create(p.OutputID, p.AccessZoneID)), Names<AccessZone>());
            Assign(assigned, Store<AlarmZoneOutput>().GetAll().Select(p => Tuple.Create(p.OutputID, p.AlarmZoneID)), Names<AlarmZone>());
            Assign(assigned, Store<AutomationPointOutput>().GetAll().Select(p => Tuple.Create(p.OutputID, p.AutomationPointID)), Names<AutomationPoint>());
            Assign(assigned, Store<MainBoardOutput>().GetAll().Select(p => Tuple.Create(p.OutputID, p.MainBoardID)), Names<MainBoard>());
            Assign(assigned, Store<PowerSupplyOutput>().GetAll().Select(p => Tuple.Create(p.OutputID, p.PowerSupplyID)), Names<PowerSupply>());
            return assigned;
        }

        #endregion

        #region FunctionKeys

        public FunctionKey GetFunctionKeyById(int functionKeyId)
        {
            return Part<FunctionKey>(functionKeyId);
        }

        public IList<FunctionKey> GetFunctionKeysByControllerId(int accessControllerId)
        {
            // Function keys here get only their access point's name from BelongsToID, not the
            // assignment map that the input and output lists use.
            return WithBelongsToNames(PartsOf<FunctionKey>(ControllerKey, accessControllerId));
        }

        public IList<FunctionKey> GetAllFunctionKeys()
        {
            return WithBelongsToNames(Store<FunctionKey>().GetAll());
        }

        /// <summary>
        /// Names the access point each key belongs to (its BelongsToID, chosen in the key's dialogs), as the keys'
        /// list shows it (a key read to be edited keeps its stored values).
        /// </summary>
        private IList<FunctionKey> WithBelongsToNames(IList<FunctionKey> functionKeys)
        {
            // The names are read once per call into a map from point ID to name, so naming any
            // number of keys costs one store read.
            var points = Names<AccessPoint>();
            foreach (var functionKey in functionKeys)
            {
                // If BelongsToID names no stored access point, TryGetValue leaves name null, so
                // the key shows no name instead of failing.
                points.TryGetValue(functionKey.BelongsToID, out var name);
                functionKey.BelongsToName = name;
            }
            return functionKeys;
        }

        public IList<FunctionKey> GetFunctionKeysAvaliableForAccessDoor(int accessDoorId)
        {
            // Availability for keys comes from the link tables, not from BelongsToID, so a key is
            // taken as soon as any link row names it.
            return Available<FunctionKey>(ControllerOf<AccessDoor>(accessDoorId), AssignedFunctionKeys());
        }

        public IList<FunctionKey> GetFunctionKeysAvaliableForAccessPoint(int accessPointId)
        {
            return Available<FunctionKey>(ControllerOf<AccessPoint>(accessPointId), AssignedFunctionKeys());
        }

        public IList<FunctionKey> GetFunctionKeysAvaliableForAccessZone(int accessZoneId)
        {
            return Available<FunctionKey>(ControllerOf<AccessZone>(accessZoneId), AssignedFunctionKeys());
        }

        public IList<FunctionKey> GetFunctionKeysAvaliableForAlarmZone(int alarmZoneId)
        {
            return Available<FunctionKey>(ControllerOf<AlarmZone>(alarmZoneId), AssignedFunctionKeys());
        }

        public IList<FunctionKey> GetFunctionKeysAvaliableForAutomationPoint(int automationPointId)
        {
            return Available<FunctionKey>(ControllerOf<AutomationPoint>(automationPointId), AssignedFunctionKeys());
        }

        public IList<FunctionKey> GetFunctionKeysAvaliableForMainBoard(int mainBoardId)
        {
            return Available<FunctionKey>(ControllerOf<MainBoard>(mainBoardId), AssignedFunctionKeys());
        }

        public IList<FunctionKey> GetFunctionKeysAvaliableForPowerSupply(int powerSupplyId)
        {
            return Available<FunctionKey>(ControllerOf<PowerSupply>(powerSupplyId), AssignedFunctionKeys());
        }

        public int InsertFunctionKey(int accessControllerId, FunctionKey functionKey)
        {
            return AddPart(ControllerKey, accessControllerId, functionKey);
        }

        public void UpdateFunctionKey(FunctionKey orginal, FunctionKey modified, bool clientWins)
        {
            UpdatePart(orginal, modified, clientWins);
        }

        public void DeleteFunctionKey(AccessController accessController, bool autoUnlinkRelatedObjects, int functionKeyId)
        {
            DeletePart<FunctionKey>(accessController.ID, autoUnlinkRelatedObjects, functionKeyId);
        }

        /// <summary>
        /// The IDs of the functionKeys assigned to an object, with that object's ID and name.
        /// </summary>
        private Dictionary<int, Tuple<int, string>> AssignedFunctionKeys()
        {
            var assigned = new Dictionary<int, Tuple<int, string>>();
            Assign(assigned, Store<AccessDoorFunctionKey>().GetAll().Select(p => Tuple.Create(p.FunctionKeyID, p.AccessDoorID)), Names<AccessDoor>());
            Assign(assigned, Store<AccessPointFunctionKey>().GetAll().Select(p => Tuple.Create(p.FunctionKeyID, p.AccessPointID)), Names<AccessPoint>());
            Assign(assigned, Store<AccessZoneFunctionKey>().GetAll().Select(p => Tuple.Create(p.FunctionKeyID, p.AccessZoneID)), Names<AccessZone>());
            Assign(assigned, Store<AlarmZoneFunctionKey>().GetAll().Select(p => Tuple.Create(p.FunctionKeyID, p.AlarmZoneID)), Names<AlarmZone>());
            Assign(assigned, Store<AutomationPointFunctionKey>().GetAll().Select(p => Tuple.Create(p.FunctionKeyID, p.AutomationPointID)), Names<AutomationPoint>());
            Assign(assigned, Store<MainBoardFunctionKey>().GetAll().Select(p => Tuple.Create(p.FunctionKeyID, p.MainBoardID)), Names<MainBoard>());
            // The power supply links are read last, so for a key linked twice, the power supply
            // link is the one kept.
            Assign(assigned, Store<PowerSupplyFunctionKey>().GetAll().Select(p => Tuple.Create(p.FunctionKeyID, p.PowerSupplyID)), Names<PowerSupply>());
            return assigned;
        }

        #endregion

        #region ControlCommands

        public ControlCommand GetControlCommandById(int controlCommandId)
        {
            return Part<ControlCommand>(controlCommandId);
        }

        public IList<ControlCommand> GetControlCommandsByControllerId(int accessControllerId)
        {
            return PartsOf<ControlCommand>(ControllerKey, accessControllerId);
        }

        /// <summary>
        /// Every controlCommand of the controllers; with includeAssigned, each tells the object it is
        /// assigned to.
        /// </summary>
        public IList<ControlCommand> GetAllControlCommands(bool includeAssigned = true)
        {
            var all = Store<ControlCommand>().GetAll();
            // Same as for inputs; control commands are linked through their own seven tables.
            if (includeAssigned)
                FillBelongsTo(all, AssignedControlCommands());
            return all;
        }

        public IList<ControlCommand> GetControlCommandsAvaliableForAccessDoor(int accessDoorId)
        {
            return Available<ControlCommand>(ControllerOf<AccessDoor>(accessDoorId), AssignedControlCommands());
        }

        public IList<ControlCommand> GetControlCommandsAvaliableForAccessPoint(int accessPointId)
        {
            return Available<ControlCommand>(ControllerOf<AccessPoint>(accessPointId), AssignedControlCommands());
        }

        public IList<ControlCommand> GetControlCommandsAvaliableForAccessZone(int accessZoneId)
        {
            return Available<ControlCommand>(ControllerOf<AccessZone>(accessZoneId), AssignedControlCommands());
        }

        public IList<ControlCommand> GetControlCommandsAvaliableForAlarmZone(int alarmZoneId)
        {
            return Available<ControlCommand>(ControllerOf<AlarmZone>(alarmZoneId), AssignedControlCommands());
        }

        public IList<ControlCommand> GetControlCommandsAvaliableForAutomationPoint(int automationPointId)
        {
            return Available<ControlCommand>(ControllerOf<AutomationPoint>(automationPointId), AssignedControlCommands());
        }

        public IList<ControlCommand> GetControlCommandsAvaliableForMainBoard(int mainBoardId)
        {
            return Available<ControlCommand>(ControllerOf<MainBoard>(mainBoardId), AssignedControlCommands());
        }

        public IList<ControlCommand> GetControlCommandsAvaliableForPowerSupply(int powerSupplyId)
        {
            return Available<ControlCommand>(ControllerOf<PowerSupply>(powerSupplyId), AssignedControlCommands());
        }

        public int InsertControlCommand(int accessControllerId, ControlCommand controlCommand)
        {
            return AddPart(ControllerKey, accessControllerId, controlCommand);
        }

        public void UpdateControlCommand(ControlCommand orginal, ControlCommand modified, bool clientWins)
        {
            UpdatePart(orginal, modified, clientWins);
        }

        public AccessControllerCapabilities GetCapabilities(int accessControllerId)
        {
            var controller = GetListItemById(accessControllerId);
            // Gives null when the controller is unknown or its CapabilitiesID is 0, which the code
            // takes as no stored capabilities.
            return controller != null && controller.CapabilitiesID != 0 ? Part<AccessControllerCapabilities>(controller.CapabilitiesID) : null;
        }

        public void UpdateCapabilities(int accessControllerId, AccessControllerCapabilities capabilities)
        {
            var controller = GetListItemById(accessControllerId);
            // The controller must exist here, because its CapabilitiesID is read without a null
            // check, unlike in GetCapabilities.
            var stored = controller.CapabilitiesID != 0 ? Part<AccessControllerCapabilities>(controller.CapabilitiesID) : null;
            if (stored != null)
            {
                // The incoming object takes the stored record's ID so that the update reaches that
                // row, and clientWins true makes its values win.
                capabilities.ID = stored.ID;
                UpdatePart(stored, capabilities, true);
                return;
            }
            // With no record yet, the capabilities are inserted first and the new ID is then
            // written onto the controller. Because of this order, the controller is pointed only
            // at an ID that is already stored.
            var id = Store<AccessControllerCapabilities>().Insert(capabilities);
            Change<AccessController>(accessControllerId, c => c.CapabilitiesID = id);
        }

        public void DeleteControlCommand(AccessController accessController, bool autoUnlinkRelatedObjects, int controlCommandId)
        {
            DeletePart<ControlCommand>(accessController.ID, autoUnlinkRelatedObjects, controlCommandId);
        }

        /// <summary>
        /// The IDs of the controlCommands assigned to an object, with that object's ID and name.
        /// </summary>
        private Dictionary<int, Tuple<int, string>> AssignedControlCommands()
        {
            var assigned = new Dictionary<int, Tuple<int, string>>();
            Assign(assigned, Store<AccessDoorControlCommand>().GetAll().Select(p => Tuple.Create(p.ControlCommandID, p.AccessDoorID)), Names<AccessDoor>());
            Assign(assigned, Store<AccessPointControlCommand>().GetAll().Select(p => Tuple.Create(p.ControlCommandID, p.AccessPointID)), Names<AccessPoint>());
            Assign(assigned, Store<AccessZoneControlCommand>().GetAll().Select(p => Tuple.Create(p.ControlCommandID, p.AccessZoneID)), Names<AccessZone>());
            Assign(assigned, Store<AlarmZoneControlCommand>().GetAll().Select(p => Tuple.Create(p.ControlCommandID, p.AlarmZoneID)), Names<AlarmZone>());
            Assign(assigned, Store<AutomationPointControlCommand>().GetAll().Select(p => Tuple.Create(p.ControlCommandID, p.AutomationPointID)), Names<AutomationPoint>());
            Assign(assigned, Store<MainBoardControlCommand>().GetAll().Select(p => Tuple.Create(p.ControlCommandID, p.MainBoardID)), Names<MainBoard>());
            // This map is built in the same order as the others, so for a control command linked
            // twice, the power supply link is kept.
            Assign(assigned, Store<PowerSupplyControlCommand>().GetAll().Select(p => Tuple.Create(p.ControlCommandID, p.PowerSupplyID)), Names<PowerSupply>());
            return assigned;
        }

        #endregion

        /// <summary>
        /// The stored states of the controller; the program keeps none but the current one.
        /// </summary>
        public IList<AccessControllerSnapshot> GetEntitySnapshots(int entityId)
        {
            return new List<AccessControllerSnapshot>();
        }

        #region Displays

        public Display GetDisplayById(int displayId)
        {
            return Part<Display>(displayId);
        }

        public IList<Display> GetDisplaysByControllerId(int accessControllerId)
        {
            return PartsOf<Display>(ControllerKey, accessControllerId);
        }

        public IList<Display> GetAllDisplays(bool includeLines)
        {
            return Store<Display>().GetAll();
        }

        public int InsertDisplay(int accessControllerId, Display display)
        {
            return AddPart(ControllerKey, accessControllerId, display);
        }

        public void UpdateDisplay(Display orginal, Display modified, bool clientWins)
        {
            UpdatePart(orginal, modified, clientWins);
        }

        public void DeleteDisplay(AccessController accessController, bool autoUnlinkRelatedObjects, int displayId)
        {
            // The display's lines are removed first, each by its own ID, and the display
            // afterwards, so no stored line is left linked to a display that has been deleted.
            foreach (var line in GetDisplayLines(displayId))
                RemovePart<DisplayLine>(line.ID);
            DeletePart<Display>(accessController.ID, autoUnlinkRelatedObjects, displayId);
        }

        public DisplayLine GetDisplayLineById(int displayLineId)
        {
            return Part<DisplayLine>(displayLineId);
        }

        public IList<DisplayLine> GetDisplayLines(int displayId)
        {
            // Lines are found by their DisplayID column, not through the controller.
            return PartsOf<DisplayLine>("DisplayID", displayId);
        }

        public void UpdateDisplayLine(DisplayLine orginal, DisplayLine modified)
        {
            // Line updates always pass clientWins true.
            UpdatePart(orginal, modified, true);
        }

        #endregion

        #region Objects that use an input, output or function key

        public IList<ObjectWithFunction> GetInputFunctions(int inputId)
        {
            // Concatenates one query per owner kind in a fixed order: doors, points, zones, alarm
            // zones, automation points, main boards, power supplies. The result is therefore
            // grouped by kind in that order. Each query reads its whole link table, the owner
            // names and the functions again.
            return Uses<AccessDoorInput, AccessDoor>(p => p.InputID == inputId, p => p.AccessDoorID, RacsSystemObjectCodes.AccessDoor)
                .Concat(Uses<AccessPointInput, AccessPoint>(p => p.InputID == inputId, p => p.AccessPointID, RacsSystemObjectCodes.AccessPoint))
                .Concat(Uses<AccessZoneInput, AccessZone>(p => p.InputID == inputId, p => p.AccessZoneID, RacsSystemObjectCodes.AccessZone))
                .Concat(Uses<AlarmZoneInput, AlarmZone>(p => p.InputID == inputId, p => p.AlarmZoneID, RacsSystemObjectCodes.AlarmZone))
                .Concat(Uses<AutomationPointInput, AutomationPoint>(p => p.InputID == inputId, p => p.AutomationPointID, RacsSystemObjectCodes.AutomationPoint))
                .Concat(Uses<MainBoardInput, MainBoard>(p => p.InputID == inputId, p => p.MainBoardID, RacsSystemObjectCodes.MainBoard))
                .Concat(Uses<PowerSupplyInput, PowerSupply>(p => p.InputID == inputId, p => p.PowerSupplyID, RacsSystemObjectCodes.PowerSupply))
                .ToList();
        }

        public IList<ObjectWithFunction> GetOutputFunctions(int outputId)
        {
            // Same layout as the input list, matched on OutputID.
            return Uses<AccessDoorOutput, AccessDoor>(p => p.OutputID == outputId, p => p.AccessDoorID, RacsSystemObjectCodes.AccessDoor)
                .Concat(Uses<AccessPointOutput, AccessPoint>(p => p.OutputID == outputId, p => p.AccessPointID, RacsSystemObjectCodes.AccessPoint))
                .Concat(Uses<AccessZoneOutput, AccessZone>(p => p.OutputID == outputId, p => p.AccessZoneID, RacsSystemObjectCodes.AccessZone))
                .Concat(Uses<AlarmZoneOutput, AlarmZone>(p => p.OutputID == outputId, p => p.AlarmZoneID, RacsSystemObjectCodes.AlarmZone))
                .Concat(Uses<AutomationPointOutput, AutomationPoint>(p => p.OutputID == outputId, p => p.AutomationPointID, RacsSystemObjectCodes.AutomationPoint))
                .Concat(Uses<MainBoardOutput, MainBoard>(p => p.OutputID == outputId, p => p.MainBoardID, RacsSystemObjectCodes.MainBoard))
                .Concat(Uses<PowerSupplyOutput, PowerSupply>(p => p.OutputID == outputId, p => p.PowerSupplyID, RacsSystemObjectCodes.PowerSupply))
                .ToList();
        }

        public IList<ObjectWithFunction> GetFunctionKeyFunctions(int functionKeyId)
        {
            // Keys use the same seven owner kinds, in the same order, as inputs and outputs.
            return Uses<AccessDoorFunctionKey, AccessDoor>(p => p.FunctionKeyID == functionKeyId, p => p.AccessDoorID, RacsSystemObjectCodes.AccessDoor)
                .Concat(Uses<AccessPointFunctionKey, AccessPoint>(p => p.FunctionKeyID == functionKeyId, p => p.AccessPointID, RacsSystemObjectCodes.AccessPoint))
                .Concat(Uses<AccessZoneFunctionKey, AccessZone>(p => p.FunctionKeyID == functionKeyId, p => p.AccessZoneID, RacsSystemObjectCodes.AccessZone))
                .Concat(Uses<AlarmZoneFunctionKey, AlarmZone>(p => p.FunctionKeyID == functionKeyId, p => p.AlarmZoneID, RacsSystemObjectCodes.AlarmZone))
                .Concat(Uses<AutomationPointFunctionKey, AutomationPoint>(p => p.FunctionKeyID == functionKeyId, p => p.AutomationPointID, RacsSystemObjectCodes.AutomationPoint))
                .Concat(Uses<MainBoardFunctionKey, MainBoard>(p => p.FunctionKeyID == functionKeyId, p => p.MainBoardID, RacsSystemObjectCodes.MainBoard))
                .Concat(Uses<PowerSupplyFunctionKey, PowerSupply>(p => p.FunctionKeyID == functionKeyId, p => p.PowerSupplyID, RacsSystemObjectCodes.PowerSupply))
                .ToList();
        }

        /// <summary>The objects of a kind whose assignments of the kind match, with the function of each, as the function lists show them.</summary>
        private IEnumerable<ObjectWithFunction> Uses<TAssignment, TOwner>(Func<TAssignment, bool> uses, Func<TAssignment, int> ownerId,
            RacsSystemObjectCodes objectType)
            where TAssignment : EntityBase
            where TOwner : NamedEntityBase
        {
            // Owner names, functions and link rows are each read in full once per call. The filter
            // and the owner ID come in as delegates, so one method serves all twenty-one pairs of
            // link and owner types.
            var names = Names<TOwner>();
            // FunctionCode is read by reflection. Every TAssignment must therefore have a property
            // of that name holding an int, since the value is unboxed with an (int) cast.
            var functionCode = typeof(TAssignment).GetProperty("FunctionCode");
            var functions = Store<Function>().GetAll();
            // A function code with no match in the Function table gives a null
            // FunctionCodeAndName, and an owner that is not found gives a null ObjectName.
            // AssignedObjectID is the link row's own ID; the owner's ID goes in ObjectId.
            return Store<TAssignment>().GetAll().Where(uses).Select(a => new ObjectWithFunction
            {
                AssignedObjectID = a.ID,
                FunctionCodeAndName = functions.FirstOrDefault(f => f.Code == (int)functionCode.GetValue(a))?.CodeAndName,
                ObjectId = ownerId(a),
                ObjectName = names.TryGetValue(ownerId(a), out var name) ? name : null,
                ObjectType = (short)objectType
            }).ToList();
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Deletes a part of the controller; while objects refer to it, only when they are to be
        /// unlinked.
        /// </summary>
        private void DeletePart<TPart>(int accessControllerId, bool autoUnlinkRelatedObjects, int id) where TPart : class
        {
            var store = Store<TPart>();
            // The part is searched for only among the given controller's parts. An ID that belongs
            // to another controller's part, or is unknown, therefore deletes nothing and raises
            // nothing.
            var part = store.FindBy(ControllerKey, accessControllerId).FirstOrDefault(p => IdOf(p) == id);
            if (part != null)
                store.Delete(part, autoUnlinkRelatedObjects, true);
        }

        /// <summary>
        /// The controller an object (door, point, zone...) belongs to.
        /// </summary>
        private int? ControllerOf<TOwner>(int id) where TOwner : class
        {
            var owner = Store<TOwner>().GetListItemById(id);
            // An unknown owner gives null. An owner whose AccessControllerID is null gives 0, and
            // Available then lists the parts of controller 0.
            return owner == null ? null : (int?)Convert.ToInt32(typeof(TOwner).GetProperty(ControllerKey).GetValue(owner) ?? 0);
        }

        /// <summary>
        /// The objects of the controller that no object is assigned yet.
        /// </summary>
        private IList<T> Available<T>(int? accessControllerId, Dictionary<int, Tuple<int, string>> assigned) where T : class
        {
            if (accessControllerId == null)
                return new List<T>();
            // Parts assigned to any object of any kind are filtered out by their ID in the shared
            // map.
            return PartsOf<T>(ControllerKey, accessControllerId.Value).Where(o => !assigned.ContainsKey(IdOf(o))).ToList();
        }

        private static void Assign(Dictionary<int, Tuple<int, string>> assigned, IEnumerable<Tuple<int, int>> links, Dictionary<int, string> ownerNames)
        {
            foreach (var link in links)
            {
                string name;
                // An owner missing from the name map leaves name null. The link is still recorded,
                // so the part counts as assigned but has no name.
                ownerNames.TryGetValue(link.Item2, out name);
                // The indexer is used instead of Add, so a second link for the same part replaces
                // the first instead of throwing.
                assigned[link.Item1] = Tuple.Create(link.Item2, name);
            }
        }

        private Dictionary<int, string> Names<TOwner>() where TOwner : NamedEntityBase
        {
            // Keyed by ID. A null Name is stored as a null value, which callers pass on as no
            // name.
            return Store<TOwner>().GetAll().ToDictionary(o => o.ID, o => o.Name);
        }

        /// <summary>
        /// Tells each object (that can tell it) the object it is assigned to.
        /// </summary>
        private static void FillBelongsTo<T>(IEnumerable<T> objects, Dictionary<int, Tuple<int, string>> assigned)
        {
            // The properties are looked up by name, so one method serves every part type. A type
            // without BelongsToID is left untouched, and a type without BelongsToName gets only
            // the owner's ID.
            var id = typeof(T).GetProperty("BelongsToID");
            var name = typeof(T).GetProperty("BelongsToName");
            if (id == null)
                return;
            foreach (var o in objects)
            {
                Tuple<int, string> owner;
                // Parts that are not in the map keep their current BelongsTo values; they are not
                // reset.
                if (!assigned.TryGetValue(IdOf(o), out owner))
                    continue;
                // Item1 is the owner's ID and Item2 is the owner's name taken from the map.
                id.SetValue(o, owner.Item1);
                if (name != null)
                    name.SetValue(o, owner.Item2);
            }
        }

        #endregion
    }
}
