using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class OrganizationAccessCredential : EntityBase
    {
        public AccessCredential AccessCredential { get; set; }

        public int AccessCredentialID { get; set; }

        public string AccessCredentialUserFriendlyName { get; set; }

        public AccessLevel AccessLevel { get; set; }

        public int GrantedBy { get; set; }

        public int OrganizationID { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public OrganizationAccessCredential Clone()
        {
            return CloneEntity<OrganizationAccessCredential>();
        }
    }
}
