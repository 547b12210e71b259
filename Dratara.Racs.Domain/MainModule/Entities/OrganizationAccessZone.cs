namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class OrganizationAccessZone : OrganizationObject
    {
        public AccessZone AccessZone { get; set; }

        public int AccessZoneID { get; set; }

        public string AccessZoneName { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public OrganizationAccessZone Clone()
        {
            return CloneEntity<OrganizationAccessZone>();
        }

        public int GrantedBy { get; set; }

        /// <summary>
        /// The link that gives an organization the given access level to a AccessZone, granted by an
        /// operator.
        /// </summary>
        public static OrganizationAccessZone CreateNew(int organizationId, int accessZoneId, int accessLevel, int grantedBy)
        {
            return new OrganizationAccessZone
            {
                OrganizationID = organizationId,
                AccessZoneID = accessZoneId,
                AccessLevel = accessLevel,
                GrantedBy = grantedBy
            };
        }
    }
}
