/*
 * Holds one default data object for each imported kind, from credentials and users to zones,
 * automation points and schedules. No property has an initializer, so each stays null until set.
 */
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class DefaultValuesData
    {
        public CredentialData AccessCredential { get; set; }

        public AccessDoorData AccessDoor { get; set; }

        public AccessPointData AccessPoint { get; set; }

        public AccessRightsData AccessRights { get; set; }

        /// <summary>
        /// Users are split by kind: asset, group, person and visitor each get their own default.
        /// </summary>
        public AssetData AccessUserAsset { get; set; }

        public GroupData AccessUserGroup { get; set; }

        public PersonData AccessUserPerson { get; set; }

        public VisitorData AccessUserVisitor { get; set; }

        public AccessZoneData AccessZone { get; set; }

        public AlarmZoneData AlarmZone { get; set; }

        public AutomationPointData AutomationPoint { get; set; }

        public FactorData CredentialAuthenticationFactor { get; set; }

        public ScheduleData Schedule { get; set; }
    }
}
