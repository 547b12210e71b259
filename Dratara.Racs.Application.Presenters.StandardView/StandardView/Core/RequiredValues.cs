using Dratara.Domain.Core.Localization;
using Dratara.Infrastructure.Data.Validation;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The rules of the add dialogs whose row points at an object chosen from a list (an input, a control command, a KONE
    /// access right: one must be chosen, as the composite command's remote command step asks for its object), and of
    /// those whose object is no named entity but has a name (the CCTV devices and links: it is required).
    /// </summary>
    public static class RequiredValues
    {
        public static ValidationResult Choice(ValidationResult result, int? id, string propertyName, string name)
        {
            if ((id ?? 0) == 0)
            {
                result.Add(new ValidationInfo { PropertyName = propertyName, Message = "The " + name + " is required.", ValidationInfoType = ValidationInfoType.Error });
            }
            return result;
        }

        public static ValidationResult Name(ValidationResult result, string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                result.Add(new ValidationInfo { PropertyName = "Name", Message = EntityValidationLocalization.NameIsRequired, ValidationInfoType = ValidationInfoType.Error });
            }
            return result;
        }
    }
}
