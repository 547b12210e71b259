using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class OrganizationCredentialAuthenticationFactor : EntityBase
    {
        public int AccessLevel { get; set; }

        public int GrantedBy { get; set; }

        public CredentialAuthenticationFactor CredentialAuthenticationFactor { get; set; }

        public int CredentialAuthenticationFactorID { get; set; }

        public int OrganizationID { get; set; }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }

        public string CredentialAuthenticationFactorUserFriendlyName { get; set; }

        /// <summary>The factor's name, as 062's organization lists read it.</summary>
        public string CredentialAuthenticationFactorName => CredentialAuthenticationFactorUserFriendlyName;
    }
}
