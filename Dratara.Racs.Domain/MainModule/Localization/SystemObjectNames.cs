using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Localization
{
    public static class SystemObjectNames
    {
        public static object[] AccessController { get; set; }

        public static string AccessControllerPlural { get; set; }

        public static string AccessCredentialPlural { get; set; }

        public static object[] AccessDoorGroup { get; set; }

        public static object[] AccessPoint { get; set; }

        public static string AccessPointPlural { get; set; }

        public static string AccessRightsAdvancedPlural { get; set; }

        public static string AccessRightsBasicPlural { get; set; }

        public static string AccessRightsGroupPlural { get; set; }

        public static string AccessRightsPlural { get; set; }

        public static string AccessRule { get; set; }

        public static string AccessUserAssetPlural { get; set; }

        public static string AccessUserGroupPlural { get; set; }

        public static string AccessUserPersonPlural { get; set; }

        public static string AccessUserVisitorPlural { get; set; }

        public static object[] AccessZone { get; set; }

        public static string AccessZonePlural { get; set; }

        public static string AlarmSystemInputPlural { get; set; }

        public static string AlarmSystemOutputPlural { get; set; }

        public static string AlarmSystemUserPlural { get; set; }

        public static string AlarmSystemVirtualTerminalPlural { get; set; }

        public static string AlarmSystemZonePlural { get; set; }

        public static object[] AlarmZone { get; set; }

        public static string AlarmZonePlural { get; set; }

        public static string AssetReturnControlZonePlural { get; set; }

        public static string AttendanceZonePlural { get; set; }

        public static string AuthenticationPolicyPlural { get; set; }

        public static object[] AutomationPoint { get; set; }

        public static object[] AutomationPointGroup { get; set; }

        public static string AutomationPointPlural { get; set; }

        public static string CardBox { get; set; }

        public static string CardTemplatePlural { get; set; }

        public static object[] CctvDevice { get; set; }

        public static string CctvDevicePlural { get; set; }

        public static string CommunicationServerPlural { get; set; }

        public static string CompositeCommandPlural { get; set; }

        public static string ControlCommandPlural { get; set; }

        public static string CredentialAuthenticationFactorTypePlural { get; set; }

        public static string CredentialDataInputPlural { get; set; }

        public static string CustomFieldDefinitionPlural { get; set; }

        public static object[] DevicePlural { get; set; }

        public static string DirectoryServiceVirtualTerminalPlural { get; set; }

        public static string DisplayLine { get; set; }

        public static string DisplayLinePlural { get; set; }

        public static object DisplayLineShort { get; set; }

        public static string DisplayPlural { get; set; }

        public static string ElevatorFloorPlural { get; set; }

        public static string ElevatorLiftPlural { get; set; }

        public static string ElevatorSystemFactorTypeMappingPlural { get; set; }

        public static Feeder Feeder { get; set; }

        public static string FingerprintDevicePlural { get; set; }

        public static string FireProtectionSystemInputPlural { get; set; }

        public static string FireProtectionSystemOutputPlural { get; set; }

        public static string FireProtectionSystemVirtualTerminalPlural { get; set; }

        public static string FireProtectionSystemZonePlural { get; set; }

        public static string FpsEsserVirtualTerminalPlural { get; set; }

        public static string FpsIxdalinVirtualTerminalPlural { get; set; }

        public static string FpsPolon4000VirtualTerminalPlural { get; set; }

        public static string FpsPolon6000VirtualTerminalPlural { get; set; }

        public static string FpsSchrackVirtualTerminalPlural { get; set; }

        public static string FpsSiemensVirtualTerminalPlural { get; set; }

        public static string FunctionKeyPlural { get; set; }

        public static string GalaxyVirtualTerminalPlural { get; set; }

        public static string GlobalAccessZonePlural { get; set; }

        public static string HireVirtualController { get; set; }

        public static string HireVirtualTerminalPlural { get; set; }

        public static string InputPlural { get; set; }

        public static string IntegraVirtualTerminalPlural { get; set; }

        public static string KeyDepositorVirtualTerminalPlural { get; set; }

        public static string KoneAccessRightsPlural { get; set; }

        public static string KoneAccessVirtualControllerTree { get; set; }

        public static string KoneACIVirtualController { get; set; }

        public static string KoneCallTypePlural { get; set; }

        public static string KoneGroupControllerDopPlural { get; set; }

        public static string KoneGroupControllerGroupPlural { get; set; }

        public static string KoneHomeFloorPlural { get; set; }

        public static string KonePersonCategoryPlural { get; set; }

        public static string KoneTimeZonePlural { get; set; }

        public static string KoneTurnstileDisplayPlural { get; set; }

        public static string MainBoard { get; set; }

        public static string NetworkPlural { get; set; }

        public static string ObjectMapPlural { get; set; }

        public static string OtisVirtualController { get; set; }

        public static string OtisVirtualTerminalPlural { get; set; }

        public static string OutputPlural { get; set; }

        public static PerimeterZone PerimeterZone { get; set; }

        public static string PerimeterZonePlural { get; set; }

        public static string PortMasterGroupPlural { get; set; }

        public static string PortProfilePlural { get; set; }

        public static string PortTemplatePlural { get; set; }

        public static string PortVirtualControllerPlural { get; set; }

        public static string PosTerminalPlural { get; set; }

        public static string PosVirtualController { get; set; }

        public static string PowerSupplyPlural { get; set; }

        public static string RemoteCommandPlural { get; set; }

        public static string SchedulePlural { get; set; }

        public static string VirtualControllerPlural { get; set; }

        public static string VirtualControllerServerPlural { get; set; }

        public static VisitZone VisitZone { get; set; }

        public static string VisitZonePlural { get; set; }

        public static string ZsrkVirtualController { get; set; }
    }
}
