/*
 * Carries a failed validation as an exception: the message alone becomes one error in a new
 * result, or the caller hands over the result it gathered.
 */
using System;

namespace Dratara.Infrastructure.Data.Validation
{
    /// <summary>
    /// Raised when an object fails its validation; carries every message gathered.
    /// </summary>
    public class ValidationException : Exception
    {
        public ValidationException(string message)
            : this(message, new ValidationResult())
        {
            // Runs after the chained constructor has set ValidationResult, so the message lands as
            // an error naming no property and HasErrors() returns true.
            ValidationResult.Add(new ValidationInfo { Message = message, ValidationInfoType = ValidationInfoType.Error });
        }

        public ValidationException(string message, ValidationResult validationResult)
            : base(message)
        {
            // A null result becomes an empty one, so handlers never see a null ValidationResult.
            ValidationResult = validationResult ?? new ValidationResult();
        }

        public ValidationResult ValidationResult { get; private set; }
    }
}
