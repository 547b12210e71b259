using Dratara.Application.Presenters.Core;
using Dratara.Infrastructure.Data.Validation;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The rule of the factor dialogs' value fields: a retyped value must match the value.</summary>
    public static class CredentialAuthenticationFactorValues
    {
        public static ValidationResult Validate(ValidationResult result, string value, string retypedValue)
        {
            if (!string.IsNullOrEmpty(retypedValue) && retypedValue != value)
            {
                result.Add(new ValidationInfo
                {
                    PropertyName = "RetypedValue",
                    Message = StandardErrorMessages.ValidationError,
                    ValidationInfoType = ValidationInfoType.Error
                });
            }
            return result;
        }
    }
}
