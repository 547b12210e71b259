/*
 * Collects validation messages in the order they are added and answers questions about them by
 * severity and by property. Add and Clear change one list, the Has checks scan it for any message
 * of a kind, and the per-property getters join the matching messages with newlines. IsValid and
 * HasErrors(propertyName) are both built on that joined error text.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Dratara.Infrastructure.Data.Validation
{
    /// <summary>
    /// The messages gathered by a validation; it is valid while it holds no error.
    /// </summary>
    public class ValidationResult : IEnumerable<ValidationInfo>
    {
        /// <summary>
        /// The only store; ValidationInformations returns this same list, so entries added through
        /// it show up in every check.
        /// </summary>
        private readonly List<ValidationInfo> _validationInformations = new List<ValidationInfo>();

        public IList<ValidationInfo> ValidationInformations
        {
            get { return _validationInformations; }
        }

        /// <summary>
        /// True when no error names the property.
        /// </summary>
        public bool IsValid(string propertyName)
        {
            // Example: errors "Required" and "Too long" on Name join to "Required\nToo long",
            // whose length is not zero, so IsValid("Name") is false.
            return GetPropertyValidationErrorMessage(propertyName).Length == 0;
        }

        public void Add(ValidationInfo validationInfo)
        {
            // Duplicates are kept, and each copy appears again in the joined messages.
            _validationInformations.Add(validationInfo);
        }

        public void Clear()
        {
            _validationInformations.Clear();
        }

        public bool HasErrors()
        {
            // Looks at every message whatever its property, including messages that name none.
            return Has(ValidationInfoType.Error);
        }

        /// <summary>
        /// True when an error names the property.
        /// </summary>
        public bool HasErrors(string propertyName)
        {
            return !IsValid(propertyName);
        }

        public bool HasWarnings()
        {
            return Has(ValidationInfoType.Warning);
        }

        public bool HasInformations()
        {
            return Has(ValidationInfoType.Information);
        }

        public string GetPropertyValidationErrorMessage(string propertyName)
        {
            return GetPropertyMessage(propertyName, ValidationInfoType.Error);
        }

        public string GetPropertyValidationWarningMessage(string propertyName)
        {
            return GetPropertyMessage(propertyName, ValidationInfoType.Warning);
        }

        public string GetPropertyValidationInformationMessage(string propertyName)
        {
            return GetPropertyMessage(propertyName, ValidationInfoType.Information);
        }

        public IEnumerator<ValidationInfo> GetEnumerator()
        {
            // Enumerates the live list, so adding a message during a foreach makes List's
            // enumerator throw.
            return _validationInformations.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        private bool Has(ValidationInfoType type)
        {
            // False on an empty result.
            return _validationInformations.Any(i => i.ValidationInfoType == type);
        }

        /// <summary>
        /// The messages of the given kind about the property, one per line; empty when there is none.
        /// </summary>
        private string GetPropertyMessage(string propertyName, ValidationInfoType type)
        {
            // PropertyName is matched with ==, an exact ordinal comparison; a null propertyName
            // picks the messages that name no property, such as the one
            // ValidationException(string) adds. With no match the result is the empty string.
            return string.Join("\n", _validationInformations
                .Where(i => i.ValidationInfoType == type && i.PropertyName == propertyName)
                .Select(i => i.Message));
        }
    }
}
