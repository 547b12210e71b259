using System;

namespace Dratara.Infrastructure.Data.Concurrency
{
    /// <summary>
    /// Raised when the stored object was changed or deleted by someone else since it was read.
    /// </summary>
    public class OptimisticConcurrencyException : Exception
    {
        public OptimisticConcurrencyException()
        {
        }

        public OptimisticConcurrencyException(string message)
            : base(message)
        {
        }

        public OptimisticConcurrencyException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
