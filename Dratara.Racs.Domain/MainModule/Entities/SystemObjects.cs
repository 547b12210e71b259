/*
 * Short constants written as literal numbers rather than taken from RacsSystemObjectCodes, so a
 * change there does not reach them. Several names hold one number. A switch over these constants
 * may use only one name per number, since duplicate case labels don't compile.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// System object codes under the names the tree presenters use (the same numbers as RacsSystemObjectCodes).
    /// </summary>
    public static class SystemObjects
    {
        public const short AccessController = 1041;

        /// <summary>
        /// AccessDoorDevice and AccessDoors are both 1042, as is SystemObject.AccessDoor.
        /// </summary>
        public const short AccessDoorDevice = 1042;

        public const short AccessDoorGroups = 3001;

        public const short AccessDoors = 1042;

        /// <summary>
        /// AccessFloorDevice, AccessFloors and PORT_VIRTUAL_CONTROLLER are all 1089.
        /// </summary>
        public const short AccessFloorDevice = 1089;

        public const short AccessFloors = 1089;

        /// <summary>
        /// AccessPointDevice and AccessPoints are both 1031, like SystemObject.AccessPoint.
        /// </summary>
        public const short AccessPointDevice = 1031;

        public const short AccessPoints = 1031;

        public const short AccessRightsGroup = 1086;

        /// <summary>
        /// Same as AlarmSystemVirtualTerminal.
        /// </summary>
        public const short ALARM_SYSTEM_VIRTUAL_TERMINAL = 2114;

        public const short AlarmSystemInput = 2121;

        public const short AlarmSystemOutput = 2122;

        public const short AlarmSystemUser = 2162;

        public const short AlarmSystemVirtualTerminal = 2114;

        public const short AlarmSystemZone = 2116;

        public const short AutomationPointDevice = 1077;

        /// <summary>
        /// 3021 is also SystemObject.CredentialDataInput.
        /// </summary>
        public const short ControllerCredentialReaderInterface = 3021;

        public const short ControllerFunctionKey = 1076;

        public const short ControllerHardwareResource = 1054;

        /// <summary>
        /// ControllerInput and ControllerOutput match SystemObject.Input and SystemObject.Output.
        /// </summary>
        public const short ControllerInput = 1049;

        public const short ControllerOutput = 1050;

        public const short DIRECTORY_SERVICE_VIRTUAL_TERMINAL = 2135;

        /// <summary>
        /// Display and DisplayDevice are both 1091.
        /// </summary>
        public const short Display = 1091;

        public const short DisplayDevice = 1091;

        public const short ELEVATOR_FLOOR = 3040;

        public const short ELEVATOR_LIFT = 2153;

        public const short ELEVATOR_SYSTEM_FACTOR_TYPE_MAPPING = 2176;

        /// <summary>
        /// ElevatorAccessPointDevice and ElevatorAccessPoints are both 3038.
        /// </summary>
        public const short ElevatorAccessPointDevice = 3038;

        public const short ElevatorAccessPoints = 3038;

        /// <summary>
        /// 2156 is also SystemObject.FireProtectionSystem.
        /// </summary>
        public const short FPS_IXDALIN_VIRTUAL_TERMINAL = 2156;

        public const short HARDWARE_RESOURCES_FOLDER = 3227;

        public const short HIRE_VIRTUAL_TERMINAL = 2110;

        public const short KEY_DEPOSITOR_VIRTUAL_TERMINAL = 2128;

        public const short KONE_ACCESS_RIGHTS = 3144;

        public const short KONE_CALL_TYPE = 3054;

        public const short KONE_GROUP_CONTROLLER_DOP = 3055;

        public const short KONE_GROUP_CONTROLLER_GROUP = 3056;

        /// <summary>
        /// KONE_GROUP_CONTROLLER_VIRTUAL_CONTROLLER, KONE_VIRTUAL_CONTROLLER and VIRTUAL_CONTROLLER
        /// are all 2100.
        /// </summary>
        public const short KONE_GROUP_CONTROLLER_VIRTUAL_CONTROLLER = 2100;

        public const short KONE_HOME_FLOOR = 2141;

        /// <summary>
        /// Same as KonePersonCategory.
        /// </summary>
        public const short KONE_PERSON_CATEGORY = 2143;

        public const short KONE_TIME_ZONE = 2146;

        public const short KONE_VIRTUAL_CONTROLLER = 2100;

        public const short KonePersonCategory = 2143;

        public const short MainBoardAccessPoint = 3228;

        /// <summary>
        /// 2, as in SystemObject.tblOrganization and SystemObjectAbbreviations.Organization.
        /// </summary>
        public const short Organization = 2;

        public const short OrganizationFingerprintDevice = 3229;

        public const short OTIS_VIRTUAL_TERMINAL = 2119;

        public const short PORT_MASTER_GROUP = 2149;

        public const short PORT_PROFILE = 2133;

        public const short PORT_TEMPLATE = 2148;

        public const short PORT_VIRTUAL_CONTROLLER = 1089;

        public const short PORT_VIRTUAL_TERMINAL = 2132;

        public const short POS_TERMINAL = 3073;

        public const short VIRTUAL_CONTROLLER = 2100;
    }
}
