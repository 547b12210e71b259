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

        public object State { get; set; }
    }
}
