using Dratara.Domain.Common.Entities;
using Dratara.Domain.Security.Entities;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class SystemObject
    {
        /// <summary>
        /// The stored row (the catalogue is read by its code).
        /// </summary>
        public int ID { get; set; }

        public static AccessController AccessController { get; set; }

        public static object AccessControllerGroup { get; set; }

        public static AccessDoor AccessDoor { get; set; }

        public static AccessPoint AccessPoint { get; set; }

        public static string AccessPointFunctionKey { get; set; }

        public static AccessRightsGroup AccessRightsGroup { get; set; }

        public static short AccessRule { get; set; }

        public static AccessZone AccessZone { get; set; }

        public static AccessPoint AssetReturnControlZoneAccessPoint { get; set; }

        public static AutomationPoint AutomationPoint { get; set; }

        public static object AutomationPointControlCommand { get; set; }

        public static object Close { get; set; }

        public int Code { get; set; }

        public static object ControlCommand { get; set; }

        public static CredentialDataInput CredentialDataInput { get; set; }

        public static object CustomFolder { get; set; }

        public static ElevatorLift ElevatorLift { get; set; }

        public static object FEEDER { get; set; }

        public static object FireProtectionSystem { get; set; }

        public static FpsSchrackVirtualTerminal FpsSchrackVirtualTerminal { get; set; }

        public static Input Input { get; set; }

        public static KoneGroupControllerDop KoneGroupControllerDop { get; set; }

        public static object Map { get; set; }

        public string Name { get; set; }

        public static Network Network { get; set; }

        public static Output Output { get; set; }

        public static object POS_TERMINAL { get; set; }

        public static CredentialAuthenticationFactor tblCredentialAuthenticationFactor { get; set; }

        public static Organization tblOrganization { get; set; }

        public static OrganizationCredentialAuthenticationFactor tblOrganizationCredentialAuthenticationFactor { get; set; }

        public static AccessCredential tblOrganizationObjectAccessCredential { get; set; }
    }
}
