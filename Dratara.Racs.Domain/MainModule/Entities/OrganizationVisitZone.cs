/*
 * Links an organization to a visit zone, with its name and the granting operator.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class OrganizationVisitZone : OrganizationObject
    {
        public int GrantedBy { get; set; }

        public VisitZone VisitZone { get; set; }

        public int VisitZoneID { get; set; }

        public string VisitZoneName { get; set; }
    }
}
