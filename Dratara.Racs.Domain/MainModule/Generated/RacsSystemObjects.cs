namespace Dratara.Racs.Domain.MainModule.Generated
{
    /// <summary>
    /// The access-control system's object codes as constants (the same numbers as
    /// RacsSystemObjectCodes), for switches over a stored code.
    /// </summary>
    public static class RacsSystemObjects
    {
        public const short AccessController = 1033;

        public const short AccessControllerGroup = 1034;

        public const short AccessCredential = 1035;

        public const short AccessDoor = 1042;

        public const short AccessDoorGroup = 1039;

        public const short AccessFloor = 1089;

        public const short AccessPoint = 1031;

        public const short AccessRight = 1052;

        public const short AccessRightsGroup = 1086;

        public const short AccessRule = 1040;

        public const short AccessZone = 1030;

        public const short Alarm = 1071;

        public const short AlarmSystemInput = 2121;

        public const short AlarmSystemOutput = 2122;

        public const short AlarmSystemTerminal = 1078;

        public const short AlarmSystemUser = 2162;

        public const short AlarmSystemZone = 2116;

        public const short AlarmZone = 1069;

        public const short Alert = 1080;

        public const short AsInput = 1081;

        public const short AsOutput = 1083;

        public const short Asset = 1028;

        public const short AssetReturnControlZone = 2130;

        public const short AssetTerminal = 1084;

        public const short AssetType = 1094;

        public const short AttendanceMode = 1087;

        public const short AttendanceModeExportFormat = 1088;

        public const short AttendanceZone = 1072;

        public const short AuthenticationFactor = 1090;

        public const short AuthenticationFactorType = 1093;

        public const short AuthenticationPolicy = 1032;

        public const short AutomationPoint = 1077;

        public const short AutomationPointGroup = 1095;

        public const short Calendar = 1099;

        public const short CalendarEntry = 1100;

        public const short Call = 1102;

        public const short Camera = 1104;

        public const short Cardbox = 1108;

        public const short CardTemplate = 1106;

        public const short CCTVDeviceChannel = 1098;

        public const short CommunicationServer = 2134;

        public const short CommunicationServerProcess = 1116;

        public const short CompositeCommand = 1118;

        public const short Configuration = 1119;

        public const short ControlCommand = 1082;

        public const short CredentialDataInput = 1127;

        public const short CustomField = 1128;

        public const short CustomMap = 1131;

        public const short DaitemAlarmSystemTerminal = 1132;

        public const short DatabaseAccessController = 1133;

        public const short DatabaseAlarmSystemTerminal = 1134;

        public const short DatabaseDaitemAlarmSystemTerminal = 1135;

        public const short DatabaseEmagAccessController = 1136;

        public const short DatabaseKoneVirtualController = 1137;

        public const short DatabasePandaAlarmSystemTerminal = 1138;

        public const short DatabaseRtu2AlarmSystemTerminal = 1139;

        public const short DefaultValue = 1140;

        public const short DestinationCallVirtualController = 1141;

        public const short Device = 1142;

        public const short DeviceObject = 1145;

        public const short DirectoryServiceAttribute = 1146;

        public const short DirectoryServiceContainer = 1147;

        public const short DirectoryServiceTerminal = 1148;

        public const short Display = 1091;

        public const short ElevatorAccessPoint = 1152;

        public const short ElevatorCard = 1153;

        public const short ElevatorFloor = 1155;

        public const short ElevatorLift = 2153;

        public const short EmagAccessController = 1156;

        public const short EventCategory = 1159;

        public const short EventFilter = 1160;

        public const short EventLog = 1161;

        public const short EventLogAction = 1162;

        public const short EventLogFlag = 1165;

        public const short EventLogViewLayout = 1166;

        public const short EventType = 1167;

        public const short Feeder = 1170;

        public const short FunctionKey = 1174;

        public const short GlobalPassbackZone = 1178;

        public const short HttpSettings = 1184;

        public const short ImageLink = 1185;

        public const short Input = 1049;

        public const short KeyDepositor = 1187;

        public const short KoneCallType = 1190;

        public const short KoneGroupControllerDop = 1191;

        public const short KoneGroupControllerGroup = 1192;

        public const short KoneHomeFloor = 2141;

        public const short KonePersonCategory = 2143;

        public const short KoneRights = 1193;

        public const short KoneTimeZone = 2146;

        public const short KoneTurnstilePotentialDisplay = 1199;

        public const short LogAccessController = 1201;

        public const short LogAlarmSystemTerminal = 1202;

        public const short LogicallyDeletedEventLog = 1206;

        public const short LogicallyDeletedPerson = 1207;

        public const short LogicallyDeletedUser = 1208;

        public const short LogInput = 1203;

        public const short LogPerson = 1204;

        public const short LogUser = 1205;

        public const short MainBoard = 1211;

        public const short Map = 1212;

        public const short Network = 1213;

        public const short ObjectMapNote = 1218;

        public const short OTISTerminal = 1214;

        public const short Output = 1224;

        public const short PandaAlarmSystemTerminal = 1226;

        public const short PerimeterZone = 1092;

        public const short Person = 1228;

        public const short PersonGroup = 1229;

        public const short Policy = 1232;

        public const short PortMasterGroup = 2149;

        public const short PortProfile = 2133;

        public const short PortTemplate = 2148;

        public const short PortTerminal = 1248;

        public const short POSTerminal = 1225;

        public const short PowerSupply = 1250;

        public const short PrinterSettings = 1256;

        public const short Product = 1257;

        public const short RemoteAuthorization = 1266;

        public const short RemoteCommand = 1267;

        public const short Rtu2AlarmSystemTerminal = 1273;

        public const short Scheduler = 1036;

        public const short SecurityScenario = 1274;

        public const short SmsSettings = 1280;

        public const short SmtpSettings = 1281;

        public const short SpecialEvent = 1038;

        public const short StandardAccessController = 1282;

        public const short StandardDaitemAlarmSystemTerminal = 1284;

        public const short StandardEmagAccessController = 1285;

        public const short StandardPandaAlarmSystemTerminal = 1286;

        public const short StandardRtu2AlarmSystemTerminal = 1287;

        public const short TcpSettings = 1293;

        public const short TitaniumZone = 1299;

        public const short User = 1027;

        public const short UserGroup = 1026;

        public const short VideoLink = 1065;

        public const short VirtualAccessController = 1301;

        public const short VirtualController = 1302;

        public const short Visit = 1306;

        public const short Visitor = 1029;

        public const short VisitZone = 2138;

        public const short VisoSMS = 1308;

        public const short WeeklySchedule = 1311;
    }
}
