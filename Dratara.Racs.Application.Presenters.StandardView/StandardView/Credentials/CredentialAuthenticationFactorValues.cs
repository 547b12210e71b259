using Dratara.Application.Presenters.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The rule of the factor dialogs' value fields: a retyped value must match the value, a retyped PIN the PIN.</summary>
    public static class CredentialAuthenticationFactorValues
    {
        public static ValidationResult Validate(ValidationResult result, string value, string retypedValue,
            string securityKey = null, string retypedSecurityKey = null)
        {
            Compare(result, value, retypedValue, "RetypedValue");
            Compare(result, securityKey, retypedSecurityKey, "RetypedFactorSecurityKey");
            return result;
        }

        /// <summary>The value a factor of the type stores: a PIN type's is the PIN (FactorSecurityKey) when one is typed.</summary>
        public static string ValueOf(CredentialAuthenticationFactorType type, string value, string securityKey) =>
            type != null && type.Type == (short)FactorFormatTypes.Pin && !string.IsNullOrEmpty(securityKey) ? securityKey : value;

        private static void Compare(ValidationResult result, string value, string retypedValue, string propertyName)
        {
            if (!string.IsNullOrEmpty(retypedValue) && retypedValue != value)
            {
                result.Add(new ValidationInfo
                {
                    PropertyName = propertyName,
                    Message = StandardErrorMessages.ValidationError,
                    ValidationInfoType = ValidationInfoType.Error
                });
            }
        }
    }
}
