using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class OrganizationVisitZone : EntityBase
    {
        public int AccessLevel { get; set; }

        public int GrantedBy { get; set; }

        public int OrganizationID { get; set; }

        public VisitZone VisitZone { get; set; }

        public int VisitZoneID { get; set; }

        public string VisitZoneName { get; set; }
    }
}
