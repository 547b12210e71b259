using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class CredentialAuthenticationFactor : NamedEntityBase
    {
        public AccessCredential AccessCredential { get; set; }

        /// <summary>
        /// The credential holding the factor; null while the factor lies in the card box.
        /// </summary>
        public int? AccessCredentialID { get; set; }

        public CredentialAuthenticationFactorType FactorType { get; set; }

        public int FactorTypeID { get; set; }

        public string FactorTypeName { get; set; }

        public bool IsFacilityCodeFactor { get; set; }

        public string Value { get; set; }

        /// <summary>
        /// True for a factor whose type holds card numbers.
        /// </summary>
        public bool IsCardNumber()
        {
            return FactorType != null && FactorType.Type == (short)FactorFormatTypes.CardNumber;
        }
    }
}
