/*
 * Gives the view-facing command names of the partial CommandCodes class their short codes, next to
 * the generic codes in the class's other part. The own codes run upward from 6400, mostly in
 * declaration order. Some members instead take a code from the generic part or from classes in the
 * Dratara namespace. Because both parts form one class, members here use constants such as Add and
 * Edit without qualification. A nested enum gives the add, edit and delete codes a typed form.
 * Members that are aliases share a value, so a switch on a code can list only one name from each
 * such group.
 */
namespace Dratara.Application.Commands
{
    /// <summary>
    /// The codes of the commands the views compare a command's code with under this class's name: the test command the
    /// views ignore is 1 (as the views that name it by number have it); creating and adding new are adding, modifying is editing; the others have codes of their own, from 6400, but those whose node presenter binds a
    /// code under another name (the access configuration tree's) carry that code.
    /// </summary>
    public static partial class CommandCodes
    {
        /// <summary>
        /// Test is 1, as CommandCode.Test is, outside both the generic codes 2 to 5 and 12 and the
        /// own run.
        /// </summary>
        public const short Test = 1;

        /// <summary>
        /// ACTION_ADD (6400) is an own code separate from Add (3), so a view that tests for one
        /// does not react to the other.
        /// </summary>
        public const short ACTION_ADD = 6400;

        public const short ACTION_ASSIGN = 6401;

        public const short ACTION_REMOVE_ASSIGN = 6402;

        public const short ADD_ACCESS_CREDENTIAL = 6403;

        public const short ASSIGN_OBJECT = 6404;

        public const short AccessCredential = 6405;

        public const short AccessCredentialAssign = 6406;

        public const short AccessCredentialRemoveAssign = 6407;

        public const short AccessCredential_PortProfilesMapping_InheritedFrom = 6408;

        public const short AccessCredential_PortProfiles_Assign = 6409;

        public const short AccessCredential_PortProfiles_RemoveAssign = 6410;

        public const short AccessPointAccessDoorAdd = 6411;

        public const short AccessPointAccessDoorDetach = 6412;

        public const short AccessZoneInputAddIfAssigned = 6413;

        public const short AccessZoneInputDeleteIfAssigned = 6414;

        public const short AccessZoneInputEditIfAssigned = 6415;

        public const short ActionOnAPBRegister = 6416;

        public const short AddAlarmZoneInput = 6417;

        public const short AddButton = 6418;

        public const short AddCommand = 6419;

        public const short AddGroup = 6420;

        public const short AddInfoMessage = 6421;

        public const short AddItem = 6422;

        /// <summary>
        /// AddNew, like Create and Modify further down, is an alias of the generic part's Add or
        /// Edit; the places these three names would take in the run, 6423, 6457 and 6487, are held
        /// by no member of this class.
        /// </summary>
        public const short AddNew = Add;

        public const short AddVehicle = 6424;

        public const short AreaArm = 6425;

        public const short AreaDisarm = 6426;

        public const short AssetReturnControlZoneAccessUserAssetAssign = 6427;

        public const short AssetReturnControlZoneAccessUserAssetEdit = 6428;

        public const short AssetReturnControlZoneAccessUserAssetRemoveAssign = 6429;

        public const short AssetReturnControlZoneAccessUserPersonAssign = 6430;

        public const short AssetReturnControlZoneAccessUserPersonEdit = 6431;

        public const short AssetReturnControlZoneAccessUserPersonRemoveAssign = 6432;

        /// <summary>
        /// Assign is 6433 in this class, whereas CommandCode.Assign is 5701 and CommandNames.Assign
        /// is 1024, so a code compared under another class's Assign will not match.
        /// </summary>
        public const short Assign = 6433;

        public const short AssignAssign = 6434;

        public const short AssignedListViewAssign = 6435;

        public const short AssignedListViewRemoveAssign = 6436;

        public const short AttendanceZoneMonitor = 6437;

        public const short Back = 6438;

        public const short BlockZoneCommand = 6439;

        public const short BtnHardwareResourcesConfigurationCommand = 6440;

        /// <summary>
        /// Cancel, Close, Help, Print, Save and Synchronize likewise differ from their namesakes in
        /// CommandCode; Cancel, for example, is 6441 here and 6032 there.
        /// </summary>
        public const short Cancel = 6441;

        public const short CardPrint = 6442;

        public const short ClearAlarm = 6443;

        public const short Close = 6444;

        public const short CmdInitAccessController = 6445;

        public const short CmdMoveToAnotherSystem = 6446;

        public const short CmdRestartController = 6447;

        public const short CmdRestartControllerWithDynamicDataClear = 6448;

        public const short CmdSendConfigurationDump = 6449;

        public const short CmdSetClock = 6450;

        public const short CmdSetCommunicationKey = 6451;

        public const short CmdSetLicenseFile = 6452;

        /// <summary>
        /// The Cmd controller commands have the own codes 6445 to 6453 and do not equal CommandId's
        /// controller codes; CmdSetClock, for example, is 6450, while
        /// CommandId.SetClockInTheController is 5181.
        /// </summary>
        public const short CmdUpdateFirmware = 6453;

        /// <summary>The standard commands as the map editor names them.</summary>
        public enum Command : short
        {
            /// <summary>
            /// The enum's members take the generic part's values, so (short)Command.ADD is 3, EDIT
            /// is 4 and DELETE is 5; casting any other code to Command gives a value with no named
            /// member.
            /// </summary>
            ADD = Add,
            EDIT = Edit,
            DELETE = Delete
        }

        /// <summary>
        /// No member holds 6454, the value between CmdUpdateFirmware and CompositeCommand.
        /// </summary>
        public const short CompositeCommand = 6455;

        public const short ConfirmButton = 6456;

        public const short Create = Add;

        public const short CreateGroupRelation = 6458;

        public const short CreateMany = 6459;

        public const short CreatePerson = 6460;

        public const short DeleteButton = 6461;

        public const short DeleteCctvDeviceChannel = 6462;

        public const short DeleteCommand = 6463;

        public const short DeleteDetails = 6464;

        public const short DiagnoseSystem = 6465;

        public const short Disable = 6466;

        public const short Download = 6467;

        public const short EditAlarmZoneInput = 6468;

        public const short EditButton = 6469;

        public const short EditCctvDeviceChannel = 6470;

        public const short EditCommand = 6471;

        public const short EditDetails = 6472;

        public const short Enable = 6473;

        public const short EnableBack = 6474;

        public const short EnableCancel = 6475;

        public const short EnableNext = 6476;

        public const short EventLogEvents = 6477;

        public const short ExecuteRemoteCommand = 6478;

        public const short Export = 6479;

        public const short ExportEventLog = 6480;

        public const short FindFactor = 6481;

        /// <summary>
        /// FpsIxdalinVirtualTerminalInitialization is 1065, the same code as
        /// PortVirtualController_Initialize in the other part of this class, so both names match
        /// one command.
        /// </summary>
        public const short FpsIxdalinVirtualTerminalInitialization = 1065;

        public const short Help = 6483;

        public const short Import = 6484;

        public const short Info = 6485;

        /// <summary>
        /// InitializeDevice and SendConfigStatuses take 5142 and 5143 from
        /// Dratara.CommandStandardCodes, outside the own run.
        /// </summary>
        public const short InitializeDevice = Dratara.CommandStandardCodes.InitializeDevice;

        public const short Modify = Edit;

        public const short NewCommand = 6488;

        public const short None = 6489;

        public const short Ok = 6490;

        public const short OpenDocumentCommand = 6491;

        public const short OpenObjectRemoteCommand = 6492;

        public const short OperatorLogout = 6493;

        public const short PowerSupplyReadVoltage = 6494;

        public const short Print = 6495;

        public const short PrintActive = 6496;

        public const short REMOVE_ASSIGN_OBJECT = 6497;

        public const short ReadCredentialUsageLimits = 6498;

        /// <summary>
        /// RemovAssign (6499) and RemoveAssign (6501) are separate codes, so a view has to compare
        /// with the name its command was raised under.
        /// </summary>
        public const short RemovAssign = 6499;

        public const short RemoveAlarmZoneInput = 6500;

        public const short RemoveAssign = 6501;

        public const short RemoveAssignAssign = 6502;

        public const short RemoveRelation = 6503;

        public const short ResetTables = 6504;

        public const short Save = 6505;

        public const short SaveFrame = 6506;

        public const short SelectAll = 6507;

        public const short SelectNextPage = 6508;

        public const short SelectPreviousPage = 6509;

        public const short SendConfigStatuses = Dratara.CommandStandardCodes.SendCctvDeviceConfiguationDump;

        public const short SendConfigToACU = 6511;

        public const short SendConfigToNetwork = 6512;

        public const short SetCredentialUsageLimits = 6513;

        public const short ShowAccessPreview = 6514;

        public const short ShowAllowedCredentialsCommand = 6515;

        public const short ShowAllowedUserCommand = 6516;

        public const short ShowControllerCreationWizard = 6517;

        public const short ShowCreatePersonWizard = 6518;

        public const short ShowCreateVisitorWizard = 6519;

        public const short ShowDeletePersonWizard = 6520;

        public const short ShowDeleteVisitorWizard = 6521;

        public const short ShowEntryCreator = 6522;

        public const short ShowFactorsAddWizard = 6523;

        public const short ShowHelp = 6524;

        public const short ShowHome = 6525;

        public const short ShowHotImage = 6526;

        public const short ShowInfoMessagesView = 6527;

        public const short ShowOccupancy = 6528;

        public const short ShowPersonQuickAdd = 6529;

        public const short ShowPersonsView = 6530;

        public const short ShowUnusedAccessCredentials = 6531;

        public const short ShowUpdatePersonWizard = 6532;

        public const short ShowUpdateVisitorWizard = 6533;

        public const short ShowVehiclesView = 6534;

        /// <summary>
        /// ShowImagePreview holds 6558, after WalkTestStop's 6556, so declaration order does not
        /// follow the run here; 6557 is held by no member of this class, and 6558 is the highest
        /// own code in this part.
        /// </summary>
        public const short ShowImagePreview = 6558;

        public const short ShowVideoPreview = 6535;

        public const short ShutdownCommand = 6536;

        public const short StartCommand = 6537;

        public const short Synchronize = 6538;

        public const short SynchronizePortTemplate = 6539;

        public const short TestConnection = 6540;

        public const short TestFunctionKey = 6541;

        public const short TestObject = 6542;

        public const short TestShowWindow = 6543;

        public const short UiAdd = 6544;

        public const short UiDelete = 6545;

        public const short UiEdit = 6546;

        public const short UnblockZoneCommand = 6547;

        public const short Undefined = 6548;

        public const short ViewClose = 6549;

        public const short ViewEvents = 6550;

        public const short ViewLoadData = 6551;

        /// <summary>
        /// The virtual terminal output codes come from Dratara.VirtualTerminalCommandIDs and
        /// Dratara.StandardCommandIDs, so their values are set there, not by this run, and 6552 to
        /// 6554 stay free here.
        /// </summary>
        public const short VirtualTerminalOutputAdd = Dratara.VirtualTerminalCommandIDs.AssignOutput;

        public const short VirtualTerminalOutputDelete = Dratara.StandardCommandIDs.VirtualTerminalOutputModalDelete;

        public const short VirtualTerminalOutputEdit = Dratara.StandardCommandIDs.VirtualTerminalOutputEditModal;

        public const short WalkTestStart = 6555;

        public const short WalkTestStop = 6556;
    }
}
