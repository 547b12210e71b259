/*
 * Each name here is a compile-time constant of type short, so its value is copied into every
 * caller when that caller is compiled, and changing a number takes effect only where the calling
 * code is rebuilt. Many names share one value (1025, 1042, 1050, 1082 and others each appear under
 * two or three names). Code that holds only a number therefore cannot tell which name produced it,
 * and a switch on a short cannot list two such names as separate case labels, since C# rejects
 * duplicate case values.
 */
namespace Dratara
{
    /// <summary>
    /// Codes of the kinds of system objects that permissions are granted on (with a command code), the activity log and the images use: the domain's numbers under the names the presenters use; the kinds the domain names no code for are numbered from 3500. AssignCommand and RemoveAssignedObject are the access door function keys' commands: the codes the access configuration tree's menus compare.
    /// </summary>
    public static class SystemObjectCodes
    {
        /// <summary>
        /// 1025 is also the value of AccessCredential and AccessCredentialSystemObject, so the
        /// three names are interchangeable wherever a code is compared.
        /// </summary>
        public const short ACCESS_CREDENTIAL = 1025;

        public const short ACCESS_USER_ASSET = 1028;

        public const short ACCESS_USER_GROUP = 1026;

        public const short ACCESS_USER_VISITOR = 1029;

        public const short ACCESS_ZONE = 1030;

        /// <summary>
        /// Lowest of the numbered range. The names in this class take 3500 through 3533 except 3513
        /// and 3529, which no name here uses.
        /// </summary>
        public const short ACCESS_ZONE_OUTPUT_CODE = 3500;

        /// <summary>
        /// 1041 is also AssignCommand here and SystemCommands.AssignFunctionToMainBoard, so a
        /// comparison with 1041 cannot tell these apart.
        /// </summary>
        public const short AccessController = 1041;

        public const short AccessControllerGroup = 3000;

        public const short AccessControllerInput = 3502;

        public const short AccessControllerOutput = 3503;

        public const short AccessControlSchedulerSystemObject = 3501;

        public const short AccessCredential = 1025;

        public const short AccessCredentialSystemObject = 1025;

        /// <summary>
        /// AccessDoorTreeNodeView and SystemObjectImages.AccessDoorOpen carry the same 1042.
        /// </summary>
        public const short AccessDoor = 1042;

        /// <summary>
        /// Singular and plural names both hold 3504.
        /// </summary>
        public const short AccessDoorControlCommand = 3504;

        public const short AccessDoorControlCommands = 3504;

        public const short AccessDoorFunctionKey = 3505;

        public const short AccessDoorInput = 3506;

        public const short AccessDoorOutput = 3507;

        public const short AccessDoorTreeNodeView = 1042;

        public const short AccessMatrixControlCommands = 3508;

        public const short AccessPoint = 1031;

        public const short AccessPointDoorAssignFromNavigationCommand = 3509;

        public const short AccessReader = 3510;

        /// <summary>
        /// 1039 is shared with AccessRightSystemObject, with SystemCommandID.Assign and with
        /// SystemObjectUiCommandCodes.AccessRightListSearch.
        /// </summary>
        public const short AccessRights = 1039;

        public const short AccessRightsAdvanced = 3511;

        public const short AccessRightsGroup = 1086;

        public const short AccessRightSystemObject = 1039;

        public const short AccessUser = 1047;

        /// <summary>
        /// 1026 is also ACCESS_USER_GROUP and
        /// SystemObjectUiCommandCodes.AccessUserOperationalManagement.
        /// </summary>
        public const short AccessUserGroup = 1026;

        public const short AccessUserSystemObject = 1047;

        /// <summary>
        /// Defined through AccessUserGroup rather than as a literal, so changing AccessUserGroup
        /// changes this value as well.
        /// </summary>
        public const short AccessUserVisitorGroup = AccessUserGroup;

        public const short AccessZone = 1030;

        public const short AddAutomationPointInSelectedAutomationPointGroup = 3512;

        public const short AlarmSystemVirtualTerminal = 2114;

        public const short AlarmSystemZone = 2116;

        public const short AssetReturnControlZone = 2130;

        /// <summary>
        /// Equal to AccessController (1041). A switch that tests both AssignCommand and
        /// AccessController as case labels does not compile.
        /// </summary>
        public const short AssignCommand = 1041;

        public const short AttendanceZone = 1072;

        public const short AuthenticationPolicyConfigurationSystemObject = 3514;

        public const short AutomationPoint = 1077;

        public const short AutomationPointFunctionKeys = 3515;

        public const short AutomationPointGroup = 3012;

        public const short Calendar = 1034;

        public const short CardBox = 3016;

        public const short CardBoxSystemObject = 3016;

        public const short CardGenerator = 3516;

        public const short CardGeneratorTemplate = 3517;

        public const short CardPositionInTerminal = 3518;

        public const short CctvDevice = 1064;

        public const short CommunicationServer = 2134;

        public const short CommunicationServerSystemObject = 2134;

        public const short CompositeCommand = 2002;

        /// <summary>
        /// CONTROL_COMMAND, ControlCommand and SystemObjectCodesHelper.ControlCommand all hold
        /// 1082.
        /// </summary>
        public const short CONTROL_COMMAND = 1082;

        public const short ControlCommand = 1082;

        public const short ControlCommandReference = 3519;

        public const short CredentialAuthenticationFactorTypeList = 3126;

        public const short CredentialAuthenticationFactorTypeSystemObject = 3126;

        public const short CredentialDataInput = 3021;

        public const short Device = 1054;

        public const short DeviceDisplay = 3520;

        public const short DeviceObject = 3034;

        public const short DisplayLine = 3521;

        public const short ElevatorSystemFactorTypeMapping = 2176;

        public const short Feeder = 3049;

        /// <summary>
        /// The same 10 as SystemSecurityElementCode.FingerprintDevicePermission.
        /// </summary>
        public const short FingerprintDevice = 10;

        public const short FingerprintTemplate = 3522;

        public const short FireProtectionSystemVirtualTerminal = 2156;

        public const short FunctionKey = 1076;

        public const short FunctionKeys = 1076;

        public const short GlobalPassbackZone = 3050;

        public const short Input = 1049;

        public const short KeyDepositorVirtualTerminal = 2128;

        public const short KoneGroupControllerGroup = 3056;

        public const short KoneTurnstileDisplay = 2183;

        public const short MainBoard = 1084;

        public const short MainBoardFunctionKey = 3523;

        public const short MonitoringGroup = 3525;

        public const short MonitorInput = 3524;

        public const short Network = 1048;

        public const short ObjectMap = 1067;

        public const short OfflineOutputPlural = 3526;

        /// <summary>
        /// Operator, Organization and Role use single-digit codes (3, 2 and 5). Role's 5 equals
        /// SystemCommandID.Delete and ToolbarActionCommandCode.Delete, so a bare number does not
        /// show whether it names an object kind or a command.
        /// </summary>
        public const short Operator = 3;

        public const short Organization = 2;

        public const short OrganizationAttendanceZone = 3527;

        public const short Output = 1050;

        /// <summary>
        /// OUTPUT_CODE, Output and OutputPlural all hold 1050.
        /// </summary>
        public const short OUTPUT_CODE = 1050;

        public const short OutputPlural = 1050;

        public const short PerimeterZone = 1092;

        public const short PortMasterGroup = 2149;

        public const short PortProfile = 2133;

        public const short PortTemplate = 2148;

        public const short PortVirtualController = 3528;

        public const short PosTerminal = 3073;

        public const short PowerSupply = 1083;

        public const short PowerSupplyInput = 3178;

        /// <summary>
        /// Same 1083 as PowerSupply.
        /// </summary>
        public const short PowerSupplyList = 1083;

        public const short PowerSupplyOutput = 3179;

        /// <summary>
        /// 1061 is not shared with any other name in this class.
        /// </summary>
        public const short RemoveAssignedObject = 1061;

        public const short Role = 5;

        public const short Schedule = 1036;

        public const short SimpleAccessPoint = 3530;

        public const short SmartAccessCredentialDefinition = 3531;

        public const short VirtualController = 2100;

        public const short VirtualControllerServer = 2182;

        public const short VisitControlZone = 3532;

        public const short VisitZone = 2138;

        /// <summary>
        /// Highest value in the 3500 range shown here; the names are ordered alphabetically, not by
        /// number (MonitorInput 3524 follows MonitoringGroup 3525).
        /// </summary>
        public const short ZsrkVirtualController = 3533;
    }
}
