/*
 * Gives each kind of access-control system object a fixed short code, so that a number read from
 * storage can be matched against named case labels instead of literals. The class holds only
 * constants, with no state or methods. Every value fits in a short and no two constants share a
 * number, so any set of them can appear together as labels in one switch. The constants are
 * ordered by name, not by value.
 */
namespace Dratara.Racs.Domain.MainModule.Generated
{
    /// <summary>
    /// The access-control system's object codes as constants (the same numbers as
    /// RacsSystemObjectCodes), for switches over a stored code.
    /// </summary>
    public static class RacsSystemObjects
    {
        /// <summary>
        /// Each value is a compile-time constant, so it is copied into the compiled code of every
        /// caller; a changed value here reaches other assemblies only after they are rebuilt.
        /// Neighbouring constants are not numerically related: AccessController is 1041, while the
        /// next one, AccessControllerGroup, is 3000. Choosing a free code therefore means checking
        /// the whole list, not just the constants around it.
        /// </summary>
        public const short AccessController = 1041;

        /// <summary>
        /// From 3000 up, the codes run one apart in the file's alphabetical order with no gaps,
        /// from AccessControllerGroup at 3000 to WeeklySchedule at 3093. Codes below 3000 (1025 to
        /// 1094 and 2002 to 2162) are scattered with gaps.
        /// </summary>
        public const short AccessControllerGroup = 3000;

        public const short AccessCredential = 1025;

        public const short AccessDoor = 1042;

        public const short AccessDoorGroup = 3001;

        public const short AccessFloor = 1089;

        public const short AccessPoint = 1031;

        public const short AccessRight = 1039;

        public const short AccessRightsGroup = 1086;

        public const short AccessRule = 1040;

        public const short AccessZone = 1030;

        public const short Alarm = 3002;

        /// <summary>
        /// Names that share the AlarmSystem prefix fall in different bands: Input, Output, User and
        /// Zone are 2121, 2122, 2162 and 2116, but Terminal is 3003. The prefix therefore says
        /// nothing about a code's range.
        /// </summary>
        public const short AlarmSystemInput = 2121;

        public const short AlarmSystemOutput = 2122;

        public const short AlarmSystemTerminal = 3003;

        public const short AlarmSystemUser = 2162;

        public const short AlarmSystemZone = 2116;

        public const short AlarmZone = 1069;

        public const short Alert = 3004;

        public const short AsInput = 3005;

        public const short AsOutput = 3006;

        public const short Asset = 1028;

        public const short AssetReturnControlZone = 2130;

        public const short AssetTerminal = 3007;

        public const short AssetType = 1094;

        public const short AttendanceMode = 3008;

        public const short AttendanceModeExportFormat = 3009;

        public const short AttendanceZone = 1072;

        public const short AuthenticationFactor = 3010;

        public const short AuthenticationFactorType = 3011;

        public const short AuthenticationPolicy = 1032;

        public const short AutomationPoint = 1077;

        public const short AutomationPointGroup = 3012;

        public const short Calendar = 1034;

        public const short CalendarEntry = 3013;

        public const short Call = 3014;

        public const short Camera = 3015;

        public const short Cardbox = 3016;

        public const short CardTemplate = 3017;

        /// <summary>
        /// This constant and the next differ only in letter case. C# names are case-sensitive, so
        /// both exist with different codes (3115 and 3018). A case label matches only the one whose
        /// exact spelling it uses. 3115 is the only code above 3093.
        /// </summary>
        public const short CctvDeviceChannel = 3115;

        /// <summary>
        /// 3018 sits inside the contiguous 3000 to 3093 run; 3115, used by its near-namesake, does
        /// not.
        /// </summary>
        public const short CCTVDeviceChannel = 3018;

        public const short CommunicationServer = 2134;

        public const short CommunicationServerProcess = 3019;

        /// <summary>
        /// At 2002, this is the lowest code in the 2000 band; the next one up is VirtualController
        /// at 2100.
        /// </summary>
        public const short CompositeCommand = 2002;

        public const short Configuration = 3020;

        public const short ControlCommand = 1082;

        public const short CredentialDataInput = 3021;

        public const short CustomField = 3022;

        public const short CustomMap = 3023;

        public const short DaitemAlarmSystemTerminal = 3024;

        public const short DatabaseAccessController = 3025;

        public const short DatabaseAlarmSystemTerminal = 3026;

        public const short DatabaseDaitemAlarmSystemTerminal = 3027;

        public const short DatabaseEmagAccessController = 3028;

        public const short DatabaseKoneVirtualController = 3029;

        public const short DatabasePandaAlarmSystemTerminal = 3030;

        public const short DatabaseRtu2AlarmSystemTerminal = 3031;

        public const short DefaultValue = 3032;

        public const short DestinationCallVirtualController = 3033;

        public const short Device = 1054;

        public const short DeviceObject = 3034;

        public const short DirectoryServiceAttribute = 3035;

        public const short DirectoryServiceContainer = 3036;

        public const short DirectoryServiceTerminal = 3037;

        public const short Display = 1091;

        public const short ElevatorAccessPoint = 3038;

        public const short ElevatorCard = 3039;

        public const short ElevatorFloor = 3040;

        public const short ElevatorLift = 2153;

        public const short EmagAccessController = 3041;

        public const short EventCategory = 3042;

        public const short EventFilter = 3043;

        public const short EventLog = 3044;

        public const short EventLogAction = 3045;

        public const short EventLogFlag = 3046;

        public const short EventLogViewLayout = 3047;

        public const short EventType = 3048;

        public const short Feeder = 3049;

        public const short FireProtectionSystemVirtualTerminal = 2156;

        public const short FunctionKey = 1076;

        public const short GlobalPassbackZone = 3050;

        public const short HttpSettings = 3051;

        public const short ImageLink = 3052;

        public const short Input = 1049;

        public const short KeyDepositor = 3053;

        /// <summary>
        /// Kone-named constants also span two bands: KoneHomeFloor, KonePersonCategory and
        /// KoneTimeZone are 2141, 2143 and 2146, while the other five are 3054 to 3058.
        /// </summary>
        public const short KoneCallType = 3054;

        public const short KoneGroupControllerDop = 3055;

        public const short KoneGroupControllerGroup = 3056;

        public const short KoneHomeFloor = 2141;

        public const short KonePersonCategory = 2143;

        public const short KoneRights = 3057;

        public const short KoneTimeZone = 2146;

        public const short KoneTurnstilePotentialDisplay = 3058;

        public const short LogAccessController = 3059;

        public const short LogAlarmSystemTerminal = 3060;

        public const short LogicallyDeletedEventLog = 3061;

        public const short LogicallyDeletedPerson = 3062;

        public const short LogicallyDeletedUser = 3063;

        public const short LogInput = 3064;

        public const short LogPerson = 3065;

        public const short LogUser = 3066;

        public const short MainBoard = 1084;

        public const short Map = 1067;

        public const short Network = 1048;

        public const short ObjectMapNote = 3067;

        public const short OTISTerminal = 3068;

        public const short Output = 1050;

        public const short PandaAlarmSystemTerminal = 3069;

        public const short PerimeterZone = 1092;

        public const short Person = 1027;

        public const short PersonGroup = 3070;

        public const short Policy = 3071;

        public const short PortMasterGroup = 2149;

        public const short PortProfile = 2133;

        public const short PortTemplate = 2148;

        public const short PortTerminal = 3072;

        public const short POSTerminal = 3073;

        public const short PowerSupply = 1083;

        public const short PrinterSettings = 3074;

        public const short Product = 3075;

        public const short RemoteAuthorization = 3076;

        public const short RemoteCommand = 3077;

        public const short Rtu2AlarmSystemTerminal = 3078;

        public const short Scheduler = 1036;

        public const short SecurityScenario = 3079;

        public const short SmsSettings = 3080;

        public const short SmtpSettings = 3081;

        public const short SpecialEvent = 1038;

        public const short StandardAccessController = 3082;

        public const short StandardDaitemAlarmSystemTerminal = 3083;

        public const short StandardEmagAccessController = 3084;

        public const short StandardPandaAlarmSystemTerminal = 3085;

        public const short StandardRtu2AlarmSystemTerminal = 3086;

        public const short TcpSettings = 3087;

        public const short TitaniumZone = 3088;

        public const short User = 3089;

        public const short UserGroup = 1026;

        public const short VideoLink = 1065;

        public const short VirtualAccessController = 3090;

        public const short VirtualController = 2100;

        public const short Visit = 3091;

        public const short Visitor = 1029;

        public const short VisitZone = 2138;

        public const short VisoSMS = 3092;

        /// <summary>
        /// 3093 ends the contiguous run. No constant here uses 3094 to 3114, and CctvDeviceChannel
        /// already holds 3115.
        /// </summary>
        public const short WeeklySchedule = 3093;
    }
}
