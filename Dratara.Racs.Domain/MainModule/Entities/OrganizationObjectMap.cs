using Dratara.Infrastructure.GraphicsMap.Persistance;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class OrganizationObjectMap : OrganizationObject
    {
        public int GrantedBy { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public OrganizationObjectMap Clone()
        {
            return (OrganizationObjectMap)MemberwiseClone();
        }

        public int ObjectMapID { get; set; }

        /// <summary>
        /// The link that gives an organization the given access level to a ObjectMap, granted by an
        /// operator.
        /// </summary>
        public static OrganizationObjectMap CreateNew(int organizationId, int objectMapId, int accessLevel, int grantedBy)
        {
            return new OrganizationObjectMap
            {
                OrganizationID = organizationId,
                ObjectMapID = objectMapId,
                AccessLevel = accessLevel,
                GrantedBy = grantedBy
            };
        }

        public string ObjectMapName { get; set; }

        public ObjectMap ObjectMap { get; set; }
    }
}
