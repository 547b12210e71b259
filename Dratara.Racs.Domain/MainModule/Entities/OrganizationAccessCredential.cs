using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class OrganizationAccessCredential : EntityBase
    {
        public AccessCredential AccessCredential { get; set; }

        public int AccessCredentialID { get; set; }

        public string AccessCredentialUserFriendlyName { get; set; }

        public int AccessLevel { get; set; }

        public int GrantedBy { get; set; }

        public int OrganizationID { get; set; }
    }
}
