using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class OrganizationCredentialAuthenticationFactor : EntityBase
    {
        public CredentialAuthenticationFactor CredentialAuthenticationFactor { get; set; }

        public int CredentialAuthenticationFactorID { get; set; }

        public int OrganizationID { get; set; }
    }
}
