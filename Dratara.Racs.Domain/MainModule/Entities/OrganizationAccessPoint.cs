namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class OrganizationAccessPoint : OrganizationObject
    {
        public AccessPoint AccessPoint { get; set; }

        public int AccessPointID { get; set; }

        public string AccessPointName { get; set; }

        public int GrantedBy { get; set; }

        public byte State { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public OrganizationAccessPoint Clone()
        {
            return CloneEntity<OrganizationAccessPoint>();
        }

        /// <summary>
        /// The link that gives an organization the given access level to a AccessPoint, granted by an
        /// operator.
        /// </summary>
        public static OrganizationAccessPoint CreateNew(int organizationId, int accessPointId, int accessLevel, int grantedBy)
        {
            return new OrganizationAccessPoint
            {
                OrganizationID = organizationId,
                AccessPointID = accessPointId,
                AccessLevel = accessLevel,
                GrantedBy = grantedBy
            };
        }
    }
}
