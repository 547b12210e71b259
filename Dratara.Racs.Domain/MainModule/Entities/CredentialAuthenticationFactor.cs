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

        /// <summary>
        /// The factor's type (a CredentialAuthenticationFactorType); not typed yet because the
        /// data layer's constraint names collide for it.
        /// </summary>
        public object FactorType { get; set; }

        public int FactorTypeID { get; set; }

        /// <summary>The type's name, which the services set as they read the factor.</summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public string FactorTypeName { get; set; }

        public bool IsFacilityCodeFactor { get; set; }

        public string Value { get; set; }

        /// <summary>The value as the card box's assign dialog shows it (the factor lists show the value itself).</summary>
        public string DisplayValue => Value;

        /// <summary>
        /// True for a factor whose type holds card numbers.
        /// </summary>
        public bool IsCardNumber()
        {
            var factorType = FactorType as CredentialAuthenticationFactorType;
            return factorType != null && factorType.Type == (short)FactorFormatTypes.CardNumber;
        }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }
    }
}
