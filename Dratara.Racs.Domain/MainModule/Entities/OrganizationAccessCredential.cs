using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class OrganizationAccessCredential : EntityBase
    {
        public AccessCredential AccessCredential { get; set; }

        public int AccessCredentialID { get; set; }

        public string AccessCredentialUserFriendlyName { get; set; }

        /// <summary>The credential's name, as 062's organization lists read it.</summary>
        public string AccessCredentialName => AccessCredentialUserFriendlyName;

        public int AccessLevel { get; set; }

        public int GrantedBy { get; set; }

        public int OrganizationID { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public OrganizationAccessCredential Clone()
        {
            return CloneEntity<OrganizationAccessCredential>();
        }

        /// <summary>
        /// The link that gives an organization the given access level to a AccessCredential, granted by an
        /// operator.
        /// </summary>
        public static OrganizationAccessCredential CreateNew(int organizationId, int accessCredentialId, int accessLevel, int grantedBy)
        {
            return new OrganizationAccessCredential
            {
                OrganizationID = organizationId,
                AccessCredentialID = accessCredentialId,
                AccessLevel = accessLevel,
                GrantedBy = grantedBy
            };
        }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }
    }
}
