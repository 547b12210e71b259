/*
 * Maps the command names the views use to the short codes they compare a command's code with.
 * Nothing here is computed: each member is a compile-time constant, either a literal or another
 * constant from CommandCodes, CommandId or a further code class. Because C# copies constant values
 * into the code that uses them, a caller in another assembly keeps an old value until it is
 * rebuilt. Several names here share one code, so a switch over these names can list only one name
 * from each such group as a case.
 */
namespace Dratara.Application.Commands
{
    /// <summary>
    /// Codes of the commands under the name the views compare a command's code with. The generic ones are the
    /// framework's codes (<see cref="CommandCodes"/>): the test command the views ignore is 1, creating and updating
    /// an object are adding and editing it; the commands of single views have codes of their own, from 6000, but those
    /// whose node presenter binds a code under another name (the access configuration tree's) carry that code.
    /// </summary>
    public static class CommandCode
    {
        /// <summary>
        /// Test, TestCommand and TEST_COMMAND are all 1, so any of them matches the test command; 1
        /// lies outside the framework's generic codes 2 to 5 and 12.
        /// </summary>
        public const short Test = 1;

        public const short TestCommand = Test;

        public const short TEST_COMMAND = Test;

        /// <summary>
        /// View, Add, Edit, Delete and Open carry the framework values 2, 3, 4, 5 and 12; Create
        /// and AddNew are further names for Add and Update for Edit, so a command raised as Create
        /// compares equal to Add.
        /// </summary>
        public const short View = CommandCodes.View;

        public const short Add = CommandCodes.Add;

        public const short Create = CommandCodes.Add;

        public const short Edit = CommandCodes.Edit;

        public const short Update = CommandCodes.Edit;

        public const short Delete = CommandCodes.Delete;

        public const short Open = CommandCodes.Open;

        /// <summary>
        /// The codes of this class's own run go upward from 6001, with gaps where a member takes
        /// its code from another class; for example, no member here holds 6002, and
        /// AccessControllerDiscovery is 5170 through CommandCodes.EnrollDevicesTreeNode.
        /// </summary>
        public const short Accept = 6001;

        public const short AccessControllerDiscovery = CommandCodes.EnrollDevicesTreeNode;

        public const short AccessPointOutputAdd = 6003;

        public const short AccessPointOutputDelete = 6004;

        public const short AccessPointOutputEdit = 6005;

        public const short AccessUserPersonAccessRight_Assign = 6006;

        public const short AccessUserPersonAccessRight_Remove = 6007;

        public const short AccessUserPersonAccessRights_CopyBaseOn = 6008;

        public const short AccessUserPersonAccessRights_Disable = 6009;

        public const short AccessUserPersonAccessRights_Enable = 6010;

        public const short AddAccessController = 6011;

        /// <summary>
        /// AddAlarmZoneControlCommand holds 1146, the value of CommandId.AssignControlCommand and
        /// so of EditAutomationPointControlCommand below; a view that compares a code with either
        /// name matches both commands.
        /// </summary>
        public const short AddAlarmZoneControlCommand = 1146;

        /// <summary>
        /// The alarm zone input and output codes 1039 and 1040, like RemoveAlarmZoneInput 1059 and
        /// RemoveAlarmZoneOutput 1060, share their values with CommandCodes
        /// (AssignPowerSupplyOutput is 1040, DeletePowerSupplyInput 1059); they differ from
        /// CommandCodes.AddAlarmZoneInput, which is 6417, so same-named members of the two classes
        /// cannot stand in for each other.
        /// </summary>
        public const short AddAlarmZoneInput = 1039;

        public const short AddAlarmZoneOutput = 1040;

        public const short AddCompositeCommandRemoteCommand = 6015;

        public const short AddExceptionSchedule = 1122;

        public const short AddItem = 6017;

        public const short AddNew = CommandCodes.Add;

        public const short AddNewAutomationPointGroup = 1140;

        public const short AppendOrganizationAlarmSystemVirtualTerminal = 6020;

        /// <summary>
        /// Assign (5701) and HardAssign (5702) lie outside the 6000 run, and Assign equals neither
        /// CommandNames.Assign (1024) nor CommandCodes.Assign (6433).
        /// </summary>
        public const short Assign = 5701;

        public const short AssignAccessPointFunctionKey = 1041;

        public const short AssignAccessRightsGroupToPersons = 6023;

        public const short AssignAccessRightsGroupToTemplates = 6024;

        public const short AssignAccessRightsToPersons = 2161;

        public const short AssignAccessRightsToTemplates = 2162;

        public const short AssignDeviceObject = 6027;

        public const short AssignItem = 6028;

        public const short AssignToSelected = 6029;

        public const short AutomationPointRemoteCommandMode = 1154;

        public const short BatchUpdateCommand = 6031;

        public const short Cancel = 6032;

        /// <summary>
        /// The controller commands take their codes from CommandId:
        /// ChangeControllerCommunicationMeans is 5184, ControllerInitialize 5177, RestartController
        /// 5180 and SetClock 5181, so comparing under either class's name gives the same result.
        /// </summary>
        public const short ChangeControllerCommunicationMeans = CommandId.ShowAccessControllerCommands;

        public const short Close = 6034;

        /// <summary>
        /// Configure is written as the literal 2193, the same value as
        /// CommandId.ConfigureControllerHardwareResources; the two stay equal only as long as both
        /// literals do.
        /// </summary>
        public const short Configure = 2193;

        public const short Confirm = 6036;

        public const short ControllerInitialize = CommandId.InitializeController;

        public const short CustomCommand = 6038;

        public const short DeleteAutomationPointControlCommand = CommandId.UnassignControlCommand;

        public const short DeleteCompositeCommandRemoteCommand = 6040;

        public const short EditAutomationPointControlCommand = CommandId.AssignControlCommand;

        public const short EditCompositeCommandRemoteCommand = 6042;

        public const short EditObject = 6043;

        public const short EditWeeklySchedules = 1121;

        public const short EventHandling = 6045;

        public const short GoToMap = 6046;

        public const short Grant = 1044;

        public const short HardAssign = 5702;

        public const short Help = 6049;

        public const short ImportationReport = 6050;

        public const short Menu = 6051;

        public const short MultipleRecords = 6052;

        public const short NetworkOutputList_Add = 6053;

        public const short NetworkOutputList_Delete = 6054;

        public const short NetworkOutputList_Edit = 6055;

        public const short New = 6056;

        public const short OK = 6057;

        public const short OpenSecurityScenario = 6058;

        public const short Print = 6059;

        public const short RefreshView = 6060;

        public const short RemoveAccessPointFunctionKey = 1061;

        public const short RemoveAlarmZoneControlCommand = 1147;

        public const short RemoveAlarmZoneInput = 1059;

        public const short RemoveAlarmZoneOutput = 1060;

        public const short RemoveAssigned = 6065;

        public const short Report = 6066;

        public const short RestartController = CommandId.RestartSelectedController;

        public const short Save = 6068;

        public const short SelectAllAssignItems = 6069;

        public const short SelectAllAssigned = 6070;

        public const short SendRemoteCommand = SystemCommandCode.AlarmZoneRemoteCommand;

        public const short SetClock = CommandId.SetClockInTheController;

        public const short SetCommunicationKey = CommandId.SetCommunicationKey;

        public const short SetLicenseFile = CommandId.SetLicenseFile;

        /// <summary>
        /// ShowControllerCreationWizard resolves to 5174 through
        /// CommandCodes.ControllerCreationWizarTreeNode, not to
        /// CommandCodes.ShowControllerCreationWizard, which is 6517.
        /// </summary>
        public const short ShowControllerCreationWizard = CommandCodes.ControllerCreationWizarTreeNode;

        /// <summary>
        /// SsltConfigurationDump names a constant declared further down; C# resolves constants
        /// regardless of declaration order, so it is 1072, the same as
        /// NavigationTreeSendConfigurationDump and CommandId.UpdateConfiguration.
        /// </summary>
        public const short SsltConfigurationDump = NavigationTreeSendConfigurationDump;

        public const short Synchronize = 6077;

        public const short SynronizeMachines = 6078;

        public const short SynronizeSelectedMachines = 6079;

        public const short TimeSynchronisationRefreshCommand = 6080;

        public const short TimeSynchronisationTestCommand = 6081;

        public const short UnassignItem = 6082;

        public const short UniversalDictionaryItemEdit = 6083;

        /// <summary>
        /// UpdateFirmware resolves in the same way through
        /// NavigationTreeUpdateAccessControllerFirmware to 2280, the value of
        /// CommandId.UpdateDeviceFirmware.
        /// </summary>
        public const short UpdateFirmware = NavigationTreeUpdateAccessControllerFirmware;

        public const short StopAll = 6085;

        public const short DumpConfiguration = ApplicationCommandCodes.SendConfigurationDump;

        public const short NavigationTreeSendConfigurationDump = CommandCodes.SendConfigurationDumpTreeNode;

        public const short NavigationTreeUpdateAccessControllerFirmware = CommandCodes.UpdateFirmwareTreeNode;
    }
}
