using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class OrganizationAccessUserPerson : EntityBase
    {
        public int AccessLevel { get; set; }

        public int AccessUserPersonID { get; set; }

        public string AccessUserPersonUserFriendlyName { get; set; }

        /// <summary>The person's name, as 062's organization lists read it.</summary>
        public string AccessUserPersonName => AccessUserPersonUserFriendlyName;

        /// <summary>The person's group (the assigned person's, when the organization's assignments are read with it).</summary>
        public int? GroupID => AccessUserPerson?.GroupID;

        public int GrantedBy { get; set; }

        public int OrganizationID { get; set; }

        public byte State { get; set; }

        /// <summary>The values of <see cref="State"/> that list views set.</summary>
        public static class States
        {
            public const byte InformationDeletedByAnotherUser = 4;
        }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public OrganizationAccessUserPerson Clone()
        {
            return CloneEntity<OrganizationAccessUserPerson>();
        }

        /// <summary>
        /// The link that gives an organization the given access level to a AccessUserPerson, granted by an
        /// operator.
        /// </summary>
        public static OrganizationAccessUserPerson CreateNew(int organizationId, int accessUserPersonId, int accessLevel, int grantedBy)
        {
            return new OrganizationAccessUserPerson
            {
                OrganizationID = organizationId,
                AccessUserPersonID = accessUserPersonId,
                AccessLevel = accessLevel,
                GrantedBy = grantedBy
            };
        }

        public AccessUserPerson AccessUserPerson { get; set; }
    }
}
