using System;

namespace Dratara.Infrastructure.Data.Transaction
{
    /// <summary>
    /// Raised when an object cannot be deleted because related objects could not be unlinked from it.
    /// </summary>
    public class UnlinkRelatedObjectsException : Exception
    {
        public UnlinkRelatedObjectsException()
        {
        }

        public UnlinkRelatedObjectsException(string message)
            : base(message)
        {
        }

        public UnlinkRelatedObjectsException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
