/*
 * A stored system object's ID, code and name, next to short constants for object kinds written as
 * literal numbers. The int Code can be compared with these constants directly, because short
 * widens to int.
 */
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

        public const short AccessController = 1041;

        public const short AccessControllerGroup = 3000;

        public const short AccessDoor = 1042;

        public const short AccessPoint = 1031;

        public const short AccessPointFunctionKey = 3098;

        public const short AccessRightsGroup = 1086;

        public const short AccessRule = 1040;

        public const short AccessZone = 1030;

        /// <summary>
        /// Same value as AccessPoint, so a Code of 1031 matches both names.
        /// </summary>
        public const short AssetReturnControlZoneAccessPoint = 1031;

        /// <summary>
        /// 1077, the same as SystemObjectTypeCode.AutomationPoint.
        /// </summary>
        public const short AutomationPoint = 1077;

        public const short AutomationPointControlCommand = 1082;

        public const short Close = 3230;

        public int Code { get; set; }

        /// <summary>
        /// Same as AutomationPointControlCommand, 1082.
        /// </summary>
        public const short ControlCommand = 1082;

        public const short CredentialDataInput = 3021;

        public const short CustomFolder = 3231;

        public const short ElevatorLift = 2153;

        public const short FEEDER = 3049;

        public const short FireProtectionSystem = 2156;

        /// <summary>
        /// Same as FireProtectionSystem, 2156.
        /// </summary>
        public const short FpsSchrackVirtualTerminal = 2156;

        public const short Input = 1049;

        public const short KoneGroupControllerDop = 3055;

        public const short Map = 1067;

        public string Name { get; set; }

        public const short Network = 1048;

        public const short Output = 1050;

        public const short POS_TERMINAL = 3073;

        public const short tblCredentialAuthenticationFactor = 1044;

        public const short tblOrganization = 2;

        /// <summary>
        /// Same as tblCredentialAuthenticationFactor, 1044.
        /// </summary>
        public const short tblOrganizationCredentialAuthenticationFactor = 1044;

        public const short tblOrganizationObjectAccessCredential = 1025;
    }
}
