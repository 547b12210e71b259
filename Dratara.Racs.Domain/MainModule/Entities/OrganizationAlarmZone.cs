using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class OrganizationAlarmZone : EntityBase
    {
        public int AccessLevel { get; set; }

        public AlarmZone AlarmZone { get; set; }

        public int AlarmZoneID { get; set; }

        public string AlarmZoneName { get; set; }

        public int GrantedBy { get; set; }

        public int OrganizationID { get; set; }

        public byte State { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public OrganizationAlarmZone Clone()
        {
            return CloneEntity<OrganizationAlarmZone>();
        }

        /// <summary>
        /// The link that gives an organization the given access level to a AlarmZone, granted by an
        /// operator.
        /// </summary>
        public static OrganizationAlarmZone CreateNew(int organizationId, int alarmZoneId, int accessLevel, int grantedBy)
        {
            return new OrganizationAlarmZone
            {
                OrganizationID = organizationId,
                AlarmZoneID = alarmZoneId,
                AccessLevel = accessLevel,
                GrantedBy = grantedBy
            };
        }
    }
}
