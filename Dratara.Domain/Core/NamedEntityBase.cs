using Dratara.Domain.Core.Localization;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Extensions;

namespace Dratara.Domain.Core
{
    /// <summary>
    /// Base of the objects an operator names: a name is required, and the name is what lists and
    /// trees show.
    /// </summary>
    public abstract class NamedEntityBase : EntityBase, IValidableObject
    {
        public string Name { get; set; }

        public string Description { get; set; }

        public bool IsTemplate { get; set; }

        public bool GlobalEntity { get; set; }

        /// <summary>
        /// Gathers the rule violations of the object; derived entities add their own rules.
        /// </summary>
        public virtual ValidationResult GetValidationResult()
        {
            var result = new ValidationResult();
            if (string.IsNullOrWhiteSpace(Name))
            {
                result.Add(new ValidationInfo
                {
                    PropertyName = nameof(Name),
                    Message = EntityValidationLocalization.NameIsRequired,
                    ValidationInfoType = ValidationInfoType.Error
                });
            }
            return result;
        }

        public void Validate()
        {
            var result = GetValidationResult();
            if (result.HasErrors())
            {
                throw new ValidationException(EntityValidationLocalization.ObjectIsNotValid, result);
            }
        }

        /// <summary>
        /// The name after the identifier, as trees and lists caption objects ("5 - Gate").
        /// </summary>
        public string IdAndName
        {
            get { return Name.PrefixWith(ID); }
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
